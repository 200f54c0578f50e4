using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    partial class AddHasQualityControlToProduct
    {
        /// <summary>
        /// The tables this migration rebuilds on SQLite, as its Up leaves them: Cities points at
        /// Countries.uid through country_uid.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Countries", b =>
            {
                b.Property<Guid>("id").HasColumnType("TEXT");
                b.Property<Guid>("uid").HasColumnType("TEXT");
                b.HasKey("id");
                b.ToTable("Countries");
            });

            modelBuilder.Entity("Cities", b =>
            {
                b.Property<Guid>("id").HasColumnType("TEXT");
                b.Property<Guid?>("country_uid").HasColumnType("TEXT");
                b.HasKey("id");
                b.HasIndex("country_uid").HasDatabaseName("IX_Cities_country_uid");
                b.HasOne("Countries", null).WithMany().HasForeignKey("country_uid").HasPrincipalKey("uid")
                    .HasConstraintName("FK_Cities_Countries_country_uid");
                b.ToTable("Cities");
            });
        }
    }
}

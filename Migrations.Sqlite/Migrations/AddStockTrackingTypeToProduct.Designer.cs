using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    partial class AddStockTrackingTypeToProduct
    {
        /// <summary>
        /// The tables that AddHasQualityControlToProduct's Down rebuilds on SQLite, as they stand
        /// before it: Cities points at Countries.id through country_id, on cascade.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Countries", b =>
            {
                b.Property<Guid>("id").HasColumnType("TEXT");
                b.Property<Guid>("uid").HasColumnType("TEXT");
                b.HasKey("id");
                b.HasAlternateKey("uid");
                b.ToTable("Countries");
            });

            modelBuilder.Entity("Cities", b =>
            {
                b.Property<Guid>("id").HasColumnType("TEXT");
                b.Property<Guid?>("country_id").HasColumnType("TEXT");
                b.HasKey("id");
                b.HasIndex("country_id").HasDatabaseName("IX_Cities_country_id");
                b.HasOne("Countries", null).WithMany().HasForeignKey("country_id")
                    .HasConstraintName("FK_Cities_Countries_country_id").OnDelete(DeleteBehavior.Cascade);
                b.ToTable("Cities");
            });
        }
    }
}

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    partial class AddNumTracksAndNumLanesToEggGrader
    {
        /// <summary>
        /// Customers before ShippingAddress, which AddCustomerShippingAddress's Down rebuilds on
        /// SQLite.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("Customers", b =>
            {
                b.Property<Guid>("Id").HasColumnType("TEXT");
                b.HasKey("Id");
                b.ToTable("Customers");
            });
        }
    }
}

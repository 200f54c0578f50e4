using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250602090000_AddPackSpecTables")]
    partial class AddPackSpecTables
    {
        /// <summary>
        /// App_Packings before SpecificationLevel, for the UpdateData calls of AddPackSpecLevel's
        /// Down.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("App_Packings", b =>
            {
                b.Property<Guid>("Id").HasColumnType("uniqueidentifier");
                b.Property<DateTime>("CreatedAt").HasColumnType("datetime2");
                b.Property<int>("CreatedBy").HasColumnType("int");
                b.Property<string>("CreatedByName").HasColumnType("nvarchar(max)");
                b.Property<string>("CreatedFromIp").HasColumnType("nvarchar(max)");
                b.HasKey("Id");
                b.ToTable("App_Packings");
            });
        }
    }
}

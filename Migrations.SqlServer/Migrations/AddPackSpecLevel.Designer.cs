using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    partial class AddPackSpecLevel
    {
        /// <summary>
        /// App_Packings with SpecificationLevel, for the UpdateData calls of this migration's Up.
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
                b.Property<string>("SpecificationLevel").HasColumnType("nvarchar(max)");
                b.HasKey("Id");
                b.ToTable("App_Packings");
            });
        }
    }
}

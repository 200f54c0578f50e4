using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    partial class AddConfirmedDocumentStatus
    {
        /// <summary>
        /// The table whose rows this migration's UpdateData calls change.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("direct_payment_row_details", b =>
            {
                b.Property<Guid>("id").HasColumnType("TEXT");
                b.Property<Guid?>("unit_of_measure_id").HasColumnType("TEXT");
                b.HasKey("id");
                b.ToTable("direct_payment_row_details");
            });
        }
    }
}

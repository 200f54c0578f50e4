using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    partial class RenameOperationTypeToOperationTypeCodeInDocumentType
    {
        /// <summary>
        /// EggGrader before NumTracks and NumLanes, which AddNumTracksAndNumLanesToEggGrader's Down
        /// rebuilds on SQLite.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("EggGrader", b =>
            {
                b.Property<Guid>("Id").HasColumnType("TEXT");
                b.HasKey("Id");
                b.ToTable("EggGrader");
            });
        }
    }
}

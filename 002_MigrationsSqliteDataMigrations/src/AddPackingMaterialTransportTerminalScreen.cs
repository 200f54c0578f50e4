#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddPackingMaterialTransportTerminalScreen : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <summary>
        /// EF Core creates migrations by reflection, so keep this constructor public and
        /// parameterless.
        /// </summary>
        public AddPackingMaterialTransportTerminalScreen()
        {
        }
    }
}

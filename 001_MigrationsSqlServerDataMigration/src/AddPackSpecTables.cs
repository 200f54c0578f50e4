using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class AddPackSpecTables : Migration
    {
        /// <inheritdoc />
        /// <summary>
        /// Initializes a new instance of the AddPackSpecTables class.
        /// </summary>
        public AddPackSpecTables()
        {
        }
    }
}

using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Shared.Data;
using Shared.Data.DbContexts;
using SqlKata.Compilers;

namespace Migrations.SqlServer.Data;

/// <summary>
/// Makes AppDbContext on SQL Server for the EF Core tools, with this assembly's migrations, and
/// hands the same connection string to Shared.Data.DB for the data migrations. The connection
/// string is the first argument (`dotnet ef ... -- "Server=..."`), else the
/// SQLSERVER_CONNECTION_STRING environment variable, else the local server.
/// </summary>
public class SqlServerDesignTimeDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args)
    {
        var connectionString = args.FirstOrDefault()
            ?? Environment.GetEnvironmentVariable("SQLSERVER_CONNECTION_STRING")
            ?? "Server=localhost;Database=EggPacking;Trusted_Connection=True;TrustServerCertificate=True";
        DB.Use(new SqlConnection(connectionString), new SqlServerCompiler());
        var options = new DbContextOptionsBuilder<AppDbContext>()
            .UseSqlServer(connectionString, sqlServer => sqlServer.MigrationsAssembly(typeof(SqlServerDesignTimeDbContextFactory).Assembly.GetName().Name))
            .Options;
        return new AppDbContext(options);
    }
}

/*
 * Entity Framework context with one DbSet per entity; its options come from the caller, so the
 * provider is chosen outside, for example SQLite in the example program.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;

namespace Shared.Data.DbContexts;

/// <summary>
/// The one context of the application, used by the services and by both migration sets.
/// </summary>
public class AppDbContext : DbContext
{
	/// <summary>
	/// The options must be built for AppDbContext; the example builds them with UseSqlite over an
	/// already open connection.
	/// </summary>
	public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
	{
	}

	public DbSet<Country> Countries { get; set; }
	public DbSet<EggGrade> EggGrades { get; set; }
	public DbSet<EggGrader> EggGraders { get; set; }
	public DbSet<EggGraderType> EggGraderTypes { get; set; }
	public DbSet<EggProductionSystem> EggProductionSystems { get; set; }
	public DbSet<EggSize> EggSizes { get; set; }
	public DbSet<Employee> Employees { get; set; }
	/// <summary>
	/// Read directly by the inventory repository, which skips rows whose DeletedAt is set.
	/// </summary>
	public DbSet<HandlingUnit> HandlingUnits { get; set; }
	public DbSet<HandlingUnitType> HandlingUnitTypes { get; set; }
	public DbSet<Location> Locations { get; set; }
	public DbSet<LocationType> LocationTypes { get; set; }
	public DbSet<Lot> Lots { get; set; }
	public DbSet<LotType> LotTypes { get; set; }
	public DbSet<PackSpec> PackSpecs { get; set; }
	public DbSet<PackSpecLevel> PackSpecLevels { get; set; }
	public DbSet<PackSpecMaterial> PackSpecMaterials { get; set; }
	public DbSet<PackSpecProduct> PackSpecProducts { get; set; }
	public DbSet<Product> Products { get; set; }
	public DbSet<ProductType> ProductTypes { get; set; }
	public DbSet<ProductionBatch> ProductionBatches { get; set; }
	public DbSet<Series> Series { get; set; }
	/// <summary>
	/// Stock is never stored as a single figure: the inventory repository sums these rows and
	/// ignores any with DeletedAt set.
	/// </summary>
	public DbSet<StockMovement> StockMovements { get; set; }
	public DbSet<Terminal> Terminals { get; set; }
	public DbSet<TerminalPrinter> TerminalPrinters { get; set; }
	public DbSet<TerminalScreen> TerminalScreens { get; set; }
	public DbSet<TerminalState> TerminalStates { get; set; }
	public DbSet<TerminalTemplate> TerminalTemplates { get; set; }
	public DbSet<TerminalTemplateScreen> TerminalTemplateScreens { get; set; }
	public DbSet<TerminalType> TerminalTypes { get; set; }
	public DbSet<TradeLot> TradeLots { get; set; }
	/// <summary>
	/// Each unit carries a Factor, and the example and tests mark one unit as the system base unit.
	/// </summary>
	public DbSet<UOM> UOMs { get; set; }
	public DbSet<UOMCategory> UOMCategories { get; set; }
	public DbSet<User> Users { get; set; }
}

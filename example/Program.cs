// The library's example: a new SQLite database made from AppDbContext, the real repositories,
// the event store and a few services, with what each call gives back.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events;

using var connection = new SqliteConnection("Data Source=:memory:");
// The in-memory database lives only while this connection is open, so it is opened here and handed
// to the context, keeping one database for the whole run.
connection.Open();
using var db = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>().UseSqlite(connection).Options);
// Builds the schema straight from the model, with no migrations.
db.Database.EnsureCreated();

var events = new EntityEventStore();
events.AddListener(e =>
{
	// Prints the event's type name without its generic arity suffix, then the entity type, for
	// example EntityCreatedEvent LocationType.
	Console.WriteLine($"  event: {e.GetType().Name.Split('`')[0]} {e.GetType().GetGenericArguments()[0].Name}");
	return Task.CompletedTask;
});

// All services share the one context and the one event store with its listener.
var locationTypes = new DBLocationTypeService(db, new DBLocationTypeRepository(db), events);
var locations = new DBLocationService(db, new DBLocationRepository(db), new DBLocationTypeRepository(db), events);
var terminalTypes = new DBTerminalTypeService(db, new DBTerminalTypeRepository(db), events);
var terminals = new DBTerminalService(db, new DBTerminalRepository(db), events);
var printers = new DBTerminalPrinterService(db, new DBTerminalPrinterRepository(db), events);
var lotTypes = new DBLotTypeService(db, new DBLotTypeRepository(db), events);
var lots = new DBLotService(db, new DBLotRepository(db), events);

Console.WriteLine("Locations:");
var country = new Country();
var product = new Product();
// The country and the product are added through the context itself, so no service is involved and
// no event is raised for them.
db.AddRange(country, product);
db.SaveChanges();
var plantType = await locationTypes.AddAsync(new LocationType { IsRoot = true });
var lineType = await locationTypes.AddAsync(new LocationType());
var plant = await locations.AddAsync(new Location { Type = plantType, Country = country });
// The line points at the plant through Parent; its ParentId, printed below, shows the link.
var line = await locations.AddAsync(new Location { Type = lineType, Parent = plant });
Console.WriteLine($"  plant {plant.Id}, line {line.Id} under {line.ParentId}");

Console.WriteLine("Terminal and printers:");
var packer = await terminalTypes.AddAsync(new TerminalType { Code = "PACKER" });
var terminal = await terminals.AddAsync(new Terminal { Code = "T1", TerminalType = packer, Location = line });
// Two printer names for the new terminal; terminal.Id.Value assumes the add gave the terminal an
// id.
var synced = await printers.SyncAllAsync(terminal.Id.Value, ["zebra-1", "laser-2"]);
Console.WriteLine($"  terminal {terminal.Code} of type {terminal.TerminalTypeId} at {terminal.LocationId}");
// Sorted so that the printed list does not depend on the order the service returns.
Console.WriteLine($"  printers: {string.Join(", ", synced.Select(p => p.Name).Order())}");
var found = await terminals.GetByTerminalTypeCodeAsync("PACKER");
Console.WriteLine($"  terminals of type PACKER: {string.Join(", ", found.Select(t => t.Code))}");

Console.WriteLine("Lots:");
var lotType = await lotTypes.AddAsync(new LotType());
var lot = await lots.SaveAsync(new Lot { LotType = lotType, Product = product, PackingCenterLocation = plant });
Console.WriteLine($"  lot {lot.Id} saved");
try
{
	// A lot with only its type set; any exception is caught and its message printed, and the count
	// below shows what was stored.
	await lots.SaveAsync(new Lot { LotType = lotType });
}
catch (Exception e)
{
	Console.WriteLine($"  refused: {e.Message}");
}
Console.WriteLine($"  lots stored: {(await lots.GetAllAsync()).Count}");

Console.WriteLine("Packaging materials for 30 dozen, with the stock at the plant:");
var uoms = new DBUOMService(db, new DBUOMRepository(db), events);
var packaging = new DBPackagingMaterialService(db, new DBInventoryRepository(db), uoms);
// The base unit has factor 1 and the dozen has factor 12, so the 30 asked for below is counted in
// dozens.
var each = await uoms.AddAsync(new UOM { Factor = 1, IsSystemBaseUnit = true });
var dozen = await uoms.AddAsync(new UOM { Factor = 12, BaseUom = each });
Product carton = new(), separator = new(), pallet = new();
var names = new Dictionary<Product, string> { [carton] = "carton of 6", [separator] = "separator", [pallet] = "pallet" };
db.AddRange(carton, separator, pallet);
// The carton's only stock, 75 at the plant; the other materials have no movements.
db.Add(new StockMovement { ProductId = carton.Id, LocationId = plant.Id, Quantity = 75, Timestamp = DateTime.UtcNow });
db.SaveChanges();
// Built in memory and passed to the service without being saved.
var packSpecProduct = new PackSpecProduct
{
	TotalQuantityUOM = dozen,
	PackSpec = new PackSpec
	{
		PackSpecLevels =
		[
			new PackSpecLevel { LevelNumber = 1, PackSpecMaterials = [new PackSpecMaterial { Product = carton, Quantity = 6, UOM = each }] },
			new PackSpecLevel { LevelNumber = 2, PackSpecMaterials = [new PackSpecMaterial { Product = pallet, Quantity = 1, UOM = each, QuantityPerLayer = 20, SeparatorProductId = separator.Id, SeparatorProduct = separator }] },
		]
	}
};
foreach (var material in await packaging.GetPackagingMaterialStockAsync(packSpecProduct, 30, plant.Id.Value))
{
	// names is keyed by the Product instances above, so each returned material must carry one of
	// them.
	Console.WriteLine($"  {names[material.Product]}: {material.RequiredQuantity} needed, {material.AvailableQuantity} in stock");
}

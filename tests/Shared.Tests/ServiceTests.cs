/*
 * Exercises the database-backed entity services against a new in-memory SQLite store per test.
 * Each service is built from the test context, one or more repositories and the TestDb event
 * store. Rows that other entities point at are stored through TestDb.Seed, which clears the change
 * tracker, so later objects handed to a service are detached. Several tests then check that only
 * foreign-key ids were written and no referenced row was inserted twice. Raised events are read
 * back from TestDb.Raised in the order the listener got them.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events;
using Shared.Interfaces;

namespace Shared.Tests;

public class ServiceTests
{
	[Fact]
	public async Task ReferenceDataAddsUpdatesSavesAndListsWithEvents()
	{
		using var db = new TestDb();
		var c = db.Context;
		// The same TestDb serves all twelve services. CheckReferenceData clears Raised first, so
		// each pass sees only its own events.
		await CheckReferenceData(db, new DBEggGradeService(c, new DBEggGradeRepository(c), db.Events));
		await CheckReferenceData(db, new DBEggGraderTypeService(c, new DBEggGraderTypeRepository(c), db.Events));
		await CheckReferenceData(db, new DBEggProductionSystemService(c, new DBEggProductionSystemRepository(c), db.Events));
		await CheckReferenceData(db, new DBEggSizeService(c, new DBEggSizeRepository(c), db.Events));
		await CheckReferenceData(db, new DBHandlingUnitTypeService(c, new DBHandlingUnitTypeRepository(c), db.Events));
		await CheckReferenceData(db, new DBLocationTypeService(c, new DBLocationTypeRepository(c), db.Events));
		await CheckReferenceData(db, new DBLotTypeService(c, new DBLotTypeRepository(c), db.Events));
		await CheckReferenceData(db, new DBTerminalScreenService(c, new DBTerminalScreenRepository(c), db.Events));
		await CheckReferenceData(db, new DBTerminalStateService(c, new DBTerminalStateRepository(c), db.Events));
		await CheckReferenceData(db, new DBTerminalTemplateScreenService(c, new DBTerminalTemplateScreenRepository(c), db.Events));
		await CheckReferenceData(db, new DBTerminalTypeService(c, new DBTerminalTypeRepository(c), db.Events));
		await CheckReferenceData(db, new DBUOMCategoryService(c, new DBUOMCategoryRepository(c), db.Events));
	}

	/// <summary>
	/// Drives a service through both paths: AddAsync then UpdateAsync on one entity, and SaveAsync
	/// twice on another. The first save must create and the second must update. Because of the
	/// new() constraint, each entity starts default-constructed, so every type checked here has to
	/// be storable with no fields set.
	/// </summary>
	private static async Task CheckReferenceData<T>(TestDb db, IBaseEntityService<T> service) where T : BaseEntity, new()
	{
		db.Raised.Clear();
		var added = await service.AddAsync(new T());
		var saved = await service.SaveAsync(new T());
		// The stamp is taken before UpdateAsync so the assertion below can require the update to
		// move UpdatedAt forward. Equal stamps would fail it.
		var firstStamp = added.UpdatedAt;
		await service.UpdateAsync(added);
		await service.SaveAsync(saved);

		Assert.True(added.UpdatedAt > firstStamp);
		// Both id lists are sorted because the order GetAllAsync returns is not part of what is
		// checked.
		Assert.Equal(new[] { added.Id, saved.Id }.Order(), (await service.GetAllAsync()).Select(e => e.Id).Order());
		// Create events are expected in call order: added from AddAsync, then saved from the first
		// SaveAsync. The second SaveAsync on saved must not raise another create.
		Assert.Equal(new object[] { added, saved }, db.Raised.OfType<EntityCreatedEvent<T>>().Select(e => e.Entity));
		// Update events follow the same order: added from UpdateAsync, then saved from the second
		// SaveAsync.
		Assert.Equal(new object[] { added, saved }, db.Raised.OfType<EntityUpdatedEvent<T>>().Select(e => e.Entity));
	}

	[Fact]
	public async Task EmployeeStoresOnlyTheUserIdAndIsFoundByCode()
	{
		using var db = new TestDb();
		var user = new User { Username = "ana" };
		db.Seed(user);
		var service = new DBEmployeeService(db.Context, new DBEmployeeRepository(db.Context), db.Events);

		// The seeded user is detached, so this rename exists only in memory. The later check that
		// the stored name is still "ana" shows the service stored the user's id without writing
		// the User object.
		user.Username = "changed";
		var employee = await service.AddAsync(new Employee { Code = "E1", User = user });
		// User is set again before the update so the update path is checked for the same id-only
		// handling as the add.
		employee.User = user;
		employee.Code = "E2";
		await service.UpdateAsync(employee);

		// The include list loads User from the database, which is why the original name comes
		// back.
		var found = await service.FindByCodeAsync("E2", ["User"]);
		Assert.Equal(user.Id, found.UserId);
		Assert.Equal("ana", found.User.Username);
		// One user row means the User navigation never caused a second insert.
		Assert.Single(db.Context.Users);
		// Changing the code replaced E1 rather than adding a second row.
		Assert.Null(await service.FindByCodeAsync("E1"));
	}

	[Fact]
	public async Task HandlingUnitSaveRaisesEventsCopiesLinksAndSyncSkipsDeleted()
	{
		using var db = new TestDb();
		var type = new HandlingUnitType();
		var series = new Series();
		var packSpec = new PackSpec();
		db.Seed(type, series, packSpec);
		var repository = new DBHandlingUnitRepository(db.Context);
		var service = new DBHandlingUnitService(db.Context, repository, db.Events);

		// A new unit's first SaveAsync creates it (Raised[0]). Saving the same object on the next
		// line updates it (Raised[1]).
		var unit = await service.SaveAsync(new HandlingUnit { HandlingUnitIdentifier = "L1", HandlingUnitType = type, Series = series, PackSpec = packSpec });
		await service.SaveAsync(unit);
		// Taken after both L1 saves, so only L2's write should count as newer.
		var before = DateTime.UtcNow;
		var gone = await service.SaveAsync(new HandlingUnit { HandlingUnitIdentifier = "L2" });
		// The delete goes through the repository, not the service. The asserts below expect the
		// row to stay stored but be left out unless includeDeleted is true.
		await repository.DeleteAsync(gone);

		Assert.IsType<EntityCreatedEvent<HandlingUnit>>(db.Raised[0]);
		Assert.IsType<EntityUpdatedEvent<HandlingUnit>>(db.Raised[1]);
		var found = await service.FindByLabelCodeAsync("L1");
		// The type, series and pack spec were given only as objects; the stored unit must carry
		// their ids.
		Assert.Equal((type.Id, series.Id, packSpec.Id), (found.HandlingUnitTypeId, found.SeriesId, found.PackSpecId));
		Assert.Equal(unit.Id, Assert.Single(await service.GetAllAsync()).Id);
		Assert.Equal(2, (await service.GetAllAsync(includeDeleted: true)).Count);
		Assert.Empty(await service.GetUpdatedSinceAsync(before));
		Assert.Equal(gone.Id, Assert.Single(await service.GetUpdatedSinceAsync(before, includeDeleted: true)).Id);
		// By default the deleted L2 is ignored, so the latest stamp is L1's. With includeDeleted
		// it is L2's.
		Assert.Equal(unit.UpdatedAt, await service.GetLastUpdatedAtAsync());
		Assert.Equal(gone.UpdatedAt, await service.GetLastUpdatedAtAsync(includeDeleted: true));
	}

	[Fact]
	public async Task LocationNeedsACountryAtTheRootAndAParentBelowIt()
	{
		using var db = new TestDb();
		var root = new LocationType { IsRoot = true };
		var child = new LocationType();
		var country = new Country();
		db.Seed(root, child, country);
		// The location type repository is passed in addition to the location repository, because
		// the rules below depend on the type's IsRoot flag.
		var service = new DBLocationService(db.Context, new DBLocationRepository(db.Context), new DBLocationTypeRepository(db.Context), db.Events);

		// A root-type location is given a Country and no parent. The child on the next line is
		// given a Parent object and only a TypeId.
		var plant = await service.AddAsync(new Location { Type = root, Country = country });
		var line = await service.AddAsync(new Location { TypeId = child.Id, Parent = plant });

		Assert.Equal(plant.Id, line.ParentId);
		// With no TypeId the error names TypeId. A TypeId that matches no stored type gives a
		// plain ArgumentException instead.
		Assert.Equal("TypeId", (await Assert.ThrowsAsync<ArgumentNullException>(() => service.AddAsync(new Location()))).ParamName);
		await Assert.ThrowsAsync<ArgumentException>(() => service.AddAsync(new Location { TypeId = Guid.NewGuid() }));
		// A root type without a country is refused even when a parent is given.
		Assert.Equal("CountryId", (await Assert.ThrowsAsync<ArgumentNullException>(() => service.AddAsync(new Location { TypeId = root.Id, Parent = plant }))).ParamName);
		// A child type without a parent is refused even when a country is given.
		Assert.Equal("ParentId", (await Assert.ThrowsAsync<ArgumentNullException>(() => service.AddAsync(new Location { TypeId = child.Id, Country = country }))).ParamName);
		// The four refused adds wrote no rows and raised no events; only plant and line count.
		Assert.Equal(2, db.Context.Locations.Count());
		Assert.Equal(2, db.Raised.Count);

		// The add runs inside a transaction the test opened. The row is expected to be gone after
		// rollback, so the service's write must not outlive the caller's transaction.
		using (var transaction = await db.Context.Database.BeginTransactionAsync())
		{
			await service.AddAsync(new Location { TypeId = child.Id, Parent = plant });
			await transaction.RollbackAsync();
		}
		Assert.Equal(2, db.Context.Locations.Count());
	}

	[Fact]
	public async Task LotIsSavedWhenValidAndRefusedWhenALinkIsMissing()
	{
		using var db = new TestDb();
		var lotType = new LotType();
		var product = new Product();
		var centre = new Location();
		db.Seed(lotType, product, centre);
		var service = new DBLotService(db.Context, new DBLotRepository(db.Context), db.Events);

		var before = DateTime.UtcNow;
		// All three links are present, as objects or as an id, so this lot is stored.
		var lot = await service.SaveAsync(new Lot { LotType = lotType, ProductId = product.Id, PackingCenterLocation = centre });
		// Only LotTypeId is set. The service throws a plain Exception, and the exact message text,
		// including the order of its two parts, is pinned below.
		var error = await Assert.ThrowsAsync<Exception>(() => service.SaveAsync(new Lot { LotTypeId = lotType.Id }));

		Assert.Equal("Lote inválido: falta el producto, falta el centro de envasado", error.Message);
		// A single create event means the refused save raised nothing.
		Assert.Equal(lot, Assert.IsType<EntityCreatedEvent<Lot>>(Assert.Single(db.Raised)).Entity);
		Assert.Equal(lot.Id, Assert.Single(await service.GetAllAsync(null, ["LotType"])).Id);
		Assert.Equal(lot.Id, Assert.Single(await service.GetUpdatedSinceAsync(before)).Id);
		Assert.Equal(lot.UpdatedAt, await service.GetLastUpdatedAtAsync());
	}

	[Fact]
	public async Task TerminalPrintersSyncToTheGivenNames()
	{
		using var db = new TestDb();
		var terminalId = Guid.NewGuid();
		var service = new DBTerminalPrinterService(db.Context, new DBTerminalPrinterRepository(db.Context), db.Events);
		await service.SyncAllAsync(terminalId, ["zebra", "laser"]);

		// The second sync returns only the names given. The table ends with three rows, one more
		// than the returned list, so one stored row lies outside the names just given.
		var printers = await service.SyncAllAsync(terminalId, ["laser", "inkjet"]);

		Assert.Equal(new[] { "inkjet", "laser" }, printers.Select(p => p.Name).Order());
		Assert.Equal(3, db.Context.TerminalPrinters.Count());
	}

	[Fact]
	public async Task TerminalKeepsOnlyIdsAndIsFoundByCodeAndType()
	{
		using var db = new TestDb();
		var type = new TerminalType { Code = "PACKER" };
		var location = new Location();
		var template = new TerminalTemplate();
		var grader = new EggGrader();
		var series = new Series();
		db.Seed(type, location, template, grader, series);
		var service = new DBTerminalService(db.Context, new DBTerminalRepository(db.Context), db.Events);

		// Without a TerminalType, AddAsync throws ArgumentNullException and stores nothing.
		await Assert.ThrowsAsync<ArgumentNullException>(() => service.AddAsync(new Terminal { Code = "T0", Location = location }));
		var terminal = await service.AddAsync(new Terminal { Code = "T1", TerminalType = type, Location = location, TerminalTemplate = template });
		// These links are set as objects on the entity AddAsync returned; UpdateAsync must turn
		// each into its id.
		terminal.EggGrader = grader;
		terminal.Series = series;
		terminal.ComponentLocation = location;
		terminal.FinishedProductLocation = location;
		await service.UpdateAsync(terminal);

		var found = await service.FindByCodeAsync("T1");
		Assert.Equal((type.Id, location.Id, template.Id, grader.Id, series.Id, location.Id, location.Id),
			(found.TerminalTypeId, found.LocationId, found.TerminalTemplateId, found.EggGraderId, found.SeriesId, found.ComponentLocationId, found.FinishedProductLocationId));
		// Location was set on the object the test holds, yet after the service calls it is null.
		Assert.Null(terminal.Location);
		Assert.Equal(terminal.Id, Assert.Single(await service.GetByTerminalTypeCodeAsync("PACKER", ["TerminalType"])).Id);
		Assert.Empty(await service.GetByTerminalTypeCodeAsync("OTHER"));
		// One row: the refused T0 was not stored and the update did not insert a copy.
		Assert.Single(db.Context.Terminals);
	}

	[Fact]
	public async Task TerminalTemplateSyncsItsScreens()
	{
		using var db = new TestDb();
		var first = new TerminalScreen();
		var second = new TerminalScreen();
		db.Seed(first, second);
		var screens = new DBTerminalTemplateScreenRepository(db.Context);
		var service = new DBTerminalTemplateService(db.Context, new DBTerminalTemplateRepository(db.Context), screens, db.Events);

		// kept links to its screen only by object, so its id must come from first.
		var kept = new TerminalTemplateScreen { TerminalScreen = first };
		// dropped carries an id for second and an object for first. The check after the add shows
		// the explicit id is kept.
		var dropped = new TerminalTemplateScreen { TerminalScreenId = second.Id, TerminalScreen = first };
		var template = await service.AddAsync(new TerminalTemplate { TerminalTemplateScreens = [kept, dropped] });
		Assert.Equal((first.Id, second.Id), (kept.TerminalScreenId, dropped.TerminalScreenId));

		kept.TerminalScreenId = second.Id;
		// The update gives kept a new screen, adds a new row for first, and leaves dropped out of
		// the list.
		template.TerminalTemplateScreens = [kept, new TerminalTemplateScreen { TerminalScreen = first }];
		await service.UpdateAsync(template);

		// Read back through the screen repository by template id, not through the template object.
		var stored = await screens.GetByAsync(s => s.TerminalTemplateId, template.Id);
		Assert.Equal(new[] { first.Id, second.Id }.Order(), stored.Select(s => s.TerminalScreenId).Order());
		// kept survives with its own id and its changed screen, and dropped is no longer stored.
		Assert.Contains(stored, s => s.Id == kept.Id && s.TerminalScreenId == second.Id);
		Assert.DoesNotContain(stored, s => s.Id == dropped.Id);
	}

	[Fact]
	public async Task TradeLotLeavesTheCallersTransactionToTheCaller()
	{
		using var db = new TestDb();
		var service = new DBTradeLotService(db.Context, new DBTradeLotRepository(db.Context), db.Events);
		await service.SaveAsync(new TradeLot { Code = "KEPT" });

		// The save inside the caller's transaction is visible within it and gone after rollback.
		// KEPT, saved before the transaction, stays.
		using (var transaction = await db.Context.Database.BeginTransactionAsync())
		{
			await service.SaveAsync(new TradeLot { Code = "ROLLED" });
			Assert.NotNull(await service.FindByCodeAsync("ROLLED"));
			await transaction.RollbackAsync();
		}

		Assert.Null(await service.FindByCodeAsync("ROLLED"));
		Assert.NotNull(await service.FindByCodeAsync("KEPT"));
	}

	[Fact]
	public async Task UomStoresOnlyIdsAndFindsTheSystemBaseUnit()
	{
		using var db = new TestDb();
		var category = new UOMCategory();
		db.Seed(category);
		var service = new DBUOMService(db.Context, new DBUOMRepository(db.Context), db.Events);

		var unit = await service.AddAsync(new UOM { Factor = 1, IsSystemBaseUnit = true, Category = category });
		// dozen is given its base unit only as an object and no category; the category is added on
		// update.
		var dozen = await service.AddAsync(new UOM { Factor = 12, BaseUom = unit });
		dozen.Category = category;
		await service.UpdateAsync(dozen);

		// AsNoTracking reads the stored row instead of returning the tracked object the test still
		// holds.
		var stored = await db.Context.UOMs.AsNoTracking().SingleAsync(u => u.Id == dozen.Id);
		Assert.Equal((unit.Id, category.Id), (stored.BaseUomId, stored.CategoryId));
		Assert.Equal(unit.Id, (await service.GetSystemBaseUnitAsync()).Id);
		// One category row means the Category navigation was not inserted again.
		Assert.Single(db.Context.UOMCategories);
	}

	[Fact]
	public async Task UserIsFoundByNameAndPinAndPinCheckLeavesTheUserOut()
	{
		using var db = new TestDb();
		var ana = new User { Username = "ana", PinCode = "1234" };
		db.Seed(ana, new User { Username = "bea", PinCode = "5678" });
		// The user service also gets the employee repository.
		var service = new DBUserService(db.Context, new DBEmployeeRepository(db.Context), new DBUserRepository(db.Context), db.Events);

		Assert.Equal(ana.Id, (await service.FindByUsernameAsync("ana")).Id);
		Assert.Equal("bea", (await service.FindByPinCodeAsync("5678")).Username);
		// The second argument is a user id to leave out. The check is true while no one is left
		// out, false when ana, the PIN's owner, is left out, and false for an unused PIN.
		Assert.True(await service.PinCodeExistsAsync("1234", null));
		Assert.False(await service.PinCodeExistsAsync("1234", ana.Id));
		Assert.False(await service.PinCodeExistsAsync("0000", null));
	}
}

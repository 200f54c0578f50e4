/*
 * Exposes terminal screens through the shared base entity service, built on the terminal screen
 * repository, the database context and the entity event store, and adds no members.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalScreenService : DBBaseEntityService<TerminalScreen>, ITerminalScreenService
{
	public DBTerminalScreenService(AppDbContext dbContext, ITerminalScreenRepository terminalScreenRepository, IEntityEventStore entityEventStore)
		: base(dbContext, terminalScreenRepository, entityEventStore)
	{
	}
}

/*
 * Exposes terminal states through the shared base entity service, built on the terminal state
 * repository, the database context and the entity event store, and adds no members.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.DB.Loaders;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalStateService : DBBaseEntityService<TerminalState>, ITerminalStateService
{
	public DBTerminalStateService(AppDbContext dbContext, ITerminalStateRepository terminalStateRepository, IEntityEventStore entityEventStore) 
		: base(dbContext, terminalStateRepository, entityEventStore)
	{
	}
}

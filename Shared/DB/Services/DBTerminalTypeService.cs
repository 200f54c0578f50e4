/*
 * Exposes terminal types through the shared base entity service, built on the terminal type
 * repository, the database context and the entity event store, and adds no members.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalTypeService : DBBaseEntityService<TerminalType>, ITerminalTypeService
{
	public DBTerminalTypeService(AppDbContext dbContext, ITerminalTypeRepository terminalTypeRepository, IEntityEventStore entityEventStore) 
		: base(dbContext, terminalTypeRepository, entityEventStore)
	{
	}
}

/*
 * Repository for Terminal records that adds one lookup by terminal type code to the generic base
 * repository.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBTerminalRepository : DBBaseRepository<Terminal>, ITerminalRepository
{
	public DBTerminalRepository(AppDbContext dbContext) : base(dbContext)
	{
	}

	public async Task<List<Terminal>> GetByTerminalTypeCodeAsync(string terminalTypeCode, string[] includes = null)
	{
		// The code is compared through the TerminalType navigation, so the match runs inside the
		// database query.
		return await Query(includes).Where(t => t.TerminalType.Code == terminalTypeCode).ToListAsync();
	}
}

/*
 * Repository for User records that adds a check for whether a PIN code is already taken.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBUserRepository : DBBaseRepository<User>, IUserRepository
{
	public DBUserRepository(AppDbContext dbContext) : base(dbContext)
	{
	}

	public async Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId)
	{
		// With a userId, that user is left out, so keeping one's own PIN is not a clash; a null
		// userId checks every user.
		return await Query().AnyAsync(u => u.PinCode == pinCode && u.Id != userId);
	}
}

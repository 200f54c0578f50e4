/*
 * Repository for Employee records, adding nothing to the generic base repository it passes the
 * context to.
 */
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;

namespace Shared.DB.Repositories;

public class DBEmployeeRepository : DBBaseRepository<Employee>, IEmployeeRepository
{
	public DBEmployeeRepository(AppDbContext dbContext) : base(dbContext)
	{
	}
}

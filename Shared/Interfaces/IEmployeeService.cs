/*
 * Employee service that adds a lookup of one employee by code.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IEmployeeService : IBaseEntityService<Employee>
{
	Task<Employee> FindByCodeAsync(string code, string[] includes = null);
}

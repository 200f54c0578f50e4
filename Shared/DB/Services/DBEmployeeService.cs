namespace Shared.DB.Services;

/// <summary>
/// Database-backed implementation of IEmployeeService
/// </summary>
public class DBEmployeeService : DBBaseEntityService<Employee>, IEmployeeService
{
    private readonly IEmployeeRepository _employeeRepository;

    public DBEmployeeService(AppDbContext dbContext, IEmployeeRepository employeeRepository, IEntityEventStore entityEventStore) : base(dbContext, employeeRepository, entityEventStore)
    {
        _employeeRepository = employeeRepository;
    }

    /// <summary>
    /// Find employee by code
    /// </summary>
    public async Task<Employee> FindByCodeAsync(string code, string[] includes = null)
    {
        return await _employeeRepository.FindByAsync(e => e.Code, code, includes);
    }

    /// <summary>
    /// The created event is raised only after the save has committed, so a failed save raises
    /// nothing.
    /// </summary>
    public override async Task<Employee> AddAsync(Employee employee)
    {
        var result = await _saveAsync(employee);
        await _entityEventStore.Raise(new EntityCreatedEvent<Employee>(result));
        return result;
    }

    /// <summary>
    /// Same ordering as AddAsync: the updated event follows a successful save only.
    /// </summary>
    public override async Task<Employee> UpdateAsync(Employee employee)
    {
        var result = await _saveAsync(employee);
        await _entityEventStore.Raise(new EntityUpdatedEvent<Employee>(result));
        return result;
    }
    /// <summary>
    /// Handles the preparation and persistence of an Employee and its related User entity.
    /// </summary>
    private async Task<Employee> _saveAsync(Employee employee)
    {
        // Synchronize the transient User navigation property (from the UI) with the database FK
        if (employee.User != null)
        {
            // Only the key travels to the database, so the user row itself is never inserted or
            // updated from here.
            employee.UserId = employee.User.Id;
            employee.User = null; // Prevent EF Core from attempting operations on the detached entity
        }

        // Manage Transaction (Honors separated transactions if sent by UI for optimistic concurrency)
        using IDbContextTransaction transaction = _dbContext.Database.CurrentTransaction == null
            ? await _dbContext.Database.BeginTransactionAsync()
            : null;

        // When a transaction was already open, the caller owns commit and rollback; this method
        // only saves inside it.
        try
        {
            // Persist or update the Employee entity using its repository
            if (!employee.Id.HasValue)
            {
                // A missing Id is what marks a new employee, whichever public method was called.
                employee = await _employeeRepository.AddAsync(employee);
            }
            else
            {
                employee = await _employeeRepository.UpdateAsync(employee);
            }

            if (transaction != null)
                await transaction.CommitAsync();

            return employee;
        }
        catch
        {
            if (transaction != null)
                await transaction.RollbackAsync();
            throw;
        }
    }
}

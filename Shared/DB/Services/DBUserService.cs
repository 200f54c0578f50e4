/*
 * Looks up users by username or pin code and checks whether a pin code is taken. Each call passes
 * straight to the user repository along with its includes or user Id.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.DB.Interfaces;
using Shared.DB.Loaders;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBUserService: DBBaseEntityService<User>, IUserService
{
    private readonly IEmployeeRepository _employeeRepository;
    private readonly IUserRepository _userRepository;

    public DBUserService(AppDbContext dbContext, IEmployeeRepository employeeRepository,IUserRepository userRepository, IEntityEventStore entityEventStore) 
        : base(dbContext, userRepository, entityEventStore)
    {
        _employeeRepository = employeeRepository;
        _userRepository = userRepository;
    }

    public async Task<User> FindByUsernameAsync(string username, string[]? includes = null)
    {
        return await _userRepository.FindByAsync(x => x.Username, username, includes);
    }

    /// <summary>
    /// Matches PinCode by equality through the repository's generic FindByAsync, the same path
    /// FindByUsernameAsync uses for Username.
    /// </summary>
    public async Task<User> FindByPinCodeAsync(string pinCode, string[]? includes = null)
    {
        return await _userRepository.FindByAsync(x => x.PinCode, pinCode, includes);
    }

    /// <summary>
    /// The userId is passed through as given, including null.
    /// </summary>
    public async Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId)
    {
	    return await _userRepository.PinCodeExistsAsync(pinCode, userId);
    }
}

/*
 * User service adding lookups by username or PIN code and a check whether a PIN is already used.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface IUserService : IBaseEntityService<User>
{
	Task<User> FindByUsernameAsync(string username, string[] includes = null);
	Task<User> FindByPinCodeAsync(string pinCode, string[] includes = null);
	Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId);
}

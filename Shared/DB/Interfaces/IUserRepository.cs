using Shared.Common.Entities;

namespace Shared.DB.Interfaces;

public interface IUserRepository : IBaseRepository<User>
{
	/// <summary>
	/// Whether another user than userId already has this PIN code.
	/// </summary>
	Task<bool> PinCodeExistsAsync(string pinCode, Guid? userId);
}

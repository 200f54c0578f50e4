/*
 * A user with a Username and PinCode; IUserRepository checks PINs against other users.
 */
namespace Shared.Common.Entities;

public class User : BaseEntity
{
	public string Username { get; set; }
	public string PinCode { get; set; }
}

/*
 * An employee with a code, linked to at most one User through UserId.
 */
namespace Shared.Common.Entities;

public class Employee : BaseEntity
{
	public string Code { get; set; }
	public Guid? UserId { get; set; }
	public User User { get; set; }
}

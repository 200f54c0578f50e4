/*
 * A trade lot identified by Code, which a Lot may reference.
 */
namespace Shared.Common.Entities;

public class TradeLot : BaseEntity
{
	public string Code { get; set; }
}

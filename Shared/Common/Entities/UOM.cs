namespace Shared.Common.Entities;

public class UOM : BaseEntity
{
	public Guid? BaseUomId { get; set; }
	public UOM BaseUom { get; set; }
	public Guid? CategoryId { get; set; }
	public UOMCategory Category { get; set; }
	public bool IsSystemBaseUnit { get; set; }
	/// <summary>
	/// How many base units one of this unit holds (a dozen: 12).
	/// </summary>
	public decimal Factor { get; set; }
}

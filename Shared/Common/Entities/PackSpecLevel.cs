namespace Shared.Common.Entities;

public class PackSpecLevel : BaseEntity
{
	/// <summary>
	/// 1 is the innermost level; the highest number is the top level.
	/// </summary>
	public int LevelNumber { get; set; }
	public List<PackSpecMaterial> PackSpecMaterials { get; set; }
}

/*
 * A packing specification made of numbered levels, each listing its materials.
 */
namespace Shared.Common.Entities;

public class PackSpec : BaseEntity
{
	public List<PackSpecLevel> PackSpecLevels { get; set; }
}

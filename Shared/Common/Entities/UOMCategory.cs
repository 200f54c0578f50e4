/*
 * A category grouping units of measure through UOM.CategoryId.
 */
namespace Shared.Common.Entities;

public class UOMCategory : BaseEntity
{
}

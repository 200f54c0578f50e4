/*
 * A product type, by which handling units in a location can be narrowed.
 */
namespace Shared.Common.Entities;

public class ProductType : BaseEntity
{
}

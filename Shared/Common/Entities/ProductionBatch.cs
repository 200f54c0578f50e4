/*
 * A production batch, which a Lot may reference through ProductionBatchId.
 */
namespace Shared.Common.Entities;

public class ProductionBatch : BaseEntity
{
}

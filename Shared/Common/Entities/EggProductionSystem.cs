/*
 * An egg production system, which a Lot references through EggProductionSystemId.
 */
namespace Shared.Common.Entities;

public class EggProductionSystem : BaseEntity
{
}

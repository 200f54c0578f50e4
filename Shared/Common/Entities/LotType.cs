/*
 * A lot type, which LotValidator requires of every Lot by key or navigation.
 */
namespace Shared.Common.Entities;

public class LotType : BaseEntity
{
}

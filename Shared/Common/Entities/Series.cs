/*
 * A series, referenced by HandlingUnit, Lot and Terminal through SeriesId.
 */
namespace Shared.Common.Entities;

public class Series : BaseEntity
{
}

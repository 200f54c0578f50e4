/*
 * A lot, with nullable key and navigation links to its production system, packing centre, type,
 * product, series, trade lot and batch; LotValidator accepts either the key or the navigation.
 */
namespace Shared.Common.Entities;

public class Lot : BaseEntity
{
	public Guid? EggProductionSystemId { get; set; }
	public EggProductionSystem EggProductionSystem { get; set; }
	public Guid? PackingCenterLocationId { get; set; }
	public Location PackingCenterLocation { get; set; }
	public Guid? LotTypeId { get; set; }
	public LotType LotType { get; set; }
	public Guid? ProductId { get; set; }
	public Product Product { get; set; }
	public Guid? SeriesId { get; set; }
	public Series Series { get; set; }
	public Guid? TradeLotId { get; set; }
	public TradeLot TradeLot { get; set; }
	public Guid? ProductionBatchId { get; set; }
	public ProductionBatch ProductionBatch { get; set; }
}

using Shared.Common.Entities;

namespace Shared.Common.Validators;

/// <summary>
/// The rules a lot must meet before it is stored: its lot type, product and packing centre,
/// each given by key or by navigation.
/// </summary>
public class LotValidator
{
	public (bool IsValid, string Reason) Validate(Lot lot)
	{
		var missing = new List<string>();
		if (lot.LotTypeId == null && lot.LotType == null)
			missing.Add("falta el tipo de lote");
		if (lot.ProductId == null && lot.Product == null)
			missing.Add("falta el producto");
		if (lot.PackingCenterLocationId == null && lot.PackingCenterLocation == null)
			missing.Add("falta el centro de envasado");
		return (missing.Count == 0, string.Join(", ", missing));
	}
}

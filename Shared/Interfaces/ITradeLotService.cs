/*
 * Trade lot service adding a lookup of one trade lot by code.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public interface ITradeLotService : IBaseEntityService<TradeLot>
{
	Task<TradeLot> FindByCodeAsync(string code, string[] includes = null);
}

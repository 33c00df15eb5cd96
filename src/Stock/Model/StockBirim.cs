using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Unit of a stock card.
/// </summary>
public class StockBirim : ModelBase
{
}

using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Stock card.
/// </summary>
public class StockMaster : ModelBase
{
}

using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Header of a document with lines, such as an order or a basket.
/// </summary>
public class TransactionMasterBase : ModelBase
{
    public long CariId { get; set; }
}

using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Stock balance row that the movement batches of StockHareketHelper keep up to date.
/// </summary>
[Table("TblStockBakiye")]
public class StockBakiye : ModelBase
{
    public double Bakiye { get; set; }
    public long StockId { get; set; }
}

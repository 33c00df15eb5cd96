using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Stock movement: a quantity of one stock card moved into and out of warehouses.
/// </summary>
[Table("TblStockHareket")]
public class StockHareket : ModelBase
{
    public long StockId { get; set; }
    public long GirisDepoId { get; set; }
    public long CikisDepoId { get; set; }
    public double Miktar { get; set; }
}

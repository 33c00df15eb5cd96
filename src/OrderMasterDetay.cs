/*
 * Maps an order line to TblOrderMasterDetay, adding MFHesaplama, source product and unit text and
 * KapananMiktar to TransactionDetailBase.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order;


[Table("TblOrderMasterDetay")]
public class OrderMasterDetay : TransactionDetailBase
{
    public double? MFHesaplama { get; set; }

    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? KaynakUrunKodu { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? KaynakBirim { get; set; }
    /// <summary>
    /// ToOrderMasterDetay does not set this, so lines copied from a basket start at 0.
    /// </summary>
    public double KapananMiktar { get; set; }

    [NotMapped]
    [ForeignKey("MasterId")]
    public OrderMaster orderMaster { get; set; }
    
    [NotMapped]
    [ForeignKey("StockId")]
    public StockMaster StockMaster { get; set; }
}

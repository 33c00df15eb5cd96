/*
 * Maps a basket line to TblOrderSepetDetay; ToOrderMasterDetay copies it into an OrderMasterDetay,
 * and its two navigation properties are NotMapped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order;


[Table("TblOrderSepetDetay")]
public class OrderSepetDetay : TransactionDetailBase
{
    public double? MFHesaplama { get; set; }

        
    [NotMapped]
    [ForeignKey("MasterId")]
    public OrderSepet orderSepet { get; set; }
    
    [NotMapped]
    [ForeignKey("StockId")]
    public StockMaster StockMaster { get; set; }
}

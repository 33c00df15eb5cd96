/*
 * Maps a basket header to TblOrderSepet with the same base as OrderMaster, adding SepetNo and
 * LifliMi; its lines and customer are NotMapped, so code must fill them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GalbeLor.Customer.Model;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order;


[Table("TblOrderSepet")]
public class OrderSepet : TransactionMasterBase
{
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SepetNo { get; set; }
    public bool? LifliMi { get; set; }
    
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<OrderSepetDetay>? orderSepetdetay { get; set; }
    
    [NotMapped]
    [ForeignKey("CariId")]
    public CustomerMaster CustomerMaster { get; set; }
}

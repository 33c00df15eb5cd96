/*
 * Maps an order header to TblOrderMaster on top of TransactionMasterBase. It adds order number,
 * note, source and integration fields, flags such as Kapatildi and Pasif, and two navigation
 * properties for the order lines and the customer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GalbeLor.Customer.Model;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order;


[Table("TblOrderMaster")]
public class OrderMaster : TransactionMasterBase
{
    /// <summary>
    /// StringLength sets only a maximum, so null and empty values pass, as the property is
    /// nullable.
    /// </summary>
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SiparisNo { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool LojistikMi { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public  string? SiparisNotu { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool Kapatildi { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? MatbuNo { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? EntegreKaynak { get; set; }
    public  int? BelgeKod { get; set; }
    public long? EntegrasyonTip { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? KaynakDepo { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? KaynakSt { get; set; }
    public bool? LifliMi { get; set; }
    public int Platform { get; set; }
    public string? GroupGuid { get; set; }
    public bool Pasif { get; set; }
    public bool EvrakNoSiparistenAl { get; set; }
    public  bool SiparisiMevcutFiyattanKopyala { get; set; }
    
    /// <summary>
    /// NotMapped keeps both navigation properties out of the database mapping, so they stay null
    /// until code fills them; their ForeignKey names point at MasterId and CariId.
    /// </summary>
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<OrderMasterDetay>? orderMasterdetay { get; set; }
    
    [NotMapped]
    [ForeignKey("CariId")]
    public CustomerMaster CustomerMaster { get; set; }
}

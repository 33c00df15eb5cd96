/*
 * Maps rows of VwOrderMasterDetayDonusumluInfo, pairing a quantity and unit (Miktar, BirimId,
 * Birim) with a second quantity and unit (DonusumMiktar, DonusumBirimId, DonusumBirim), plus
 * Kategori and Deger text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Order.Model;


[Table("VwOrderMasterDetayDonusumluInfo")]
public class VwOrderMasterDetayDonusumluInfo : ModelBase
{
    public string Kategori { get; set; }
    public long BirimId { get; set; }
    public string Birim { get; set; }
    public long DonusumBirimId { get; set; }
    public string DonusumBirim { get; set; }
    public double Miktar { get; set; }
    public string Deger { get; set; }
    public double DonusumMiktar { get; set; }
}

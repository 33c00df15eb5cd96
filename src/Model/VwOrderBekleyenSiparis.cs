/*
 * Maps rows of VwOrderBekleyenSiparis, as named in its Table attribute, onto ModelBase with
 * customer, order number, date, destination, SLA and vehicle fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Order.Model;


[Table("VwOrderBekleyenSiparis")]
public class VwOrderBekleyenSiparis : ModelBase
{
    public long CariId { get; set; }
    public DateTime? SiparisTarihi { get; set; }
    public DateTime? TeslimTarih { get; set; }
    public string SiparisNo { get; set; }
    public string CariKodu { get; set; }
    public string VarisLokasyonAdi { get; set; }
    /// <summary>
    /// Enlem and Boylam are non-nullable doubles, so each always holds a number, 0 when unset,
    /// while Hacim, Sure and DesiDeger may be null.
    /// </summary>
    public double Enlem { get; set; }
    public double Boylam { get; set; }
    public string SLA { get; set; }
    public double? Hacim { get; set; }
    public int? Sure { get; set; }
    public string KayitTipi { get; set; }
    public string KritikDepo { get; set; }
    public string AracTipi { get; set; }
    public string Plaka { get; set; }
    public string OnOnIkiPaletliGiremez { get; set; }
    public double? DesiDeger { get; set; }
}

/*
 * Groups basket totals: gross, tax, subtotal, net, grand total and discount amounts, plus a
 * SiparisOlustuMu flag.
 */
namespace GalbeLor.Order;


public class OrderSepetHesaplamalariYap
{
    public double  BrutTutar { get; set; }
    public double  VergiTutar { get; set; }
    public double  AraToplam { get; set; }
    public double  NetTutar { get; set; }
    public double  GenelToplam { get; set; }
    public double  IskontoTutar { get; set; }
    public bool SiparisOlustuMu { get; set; }
}

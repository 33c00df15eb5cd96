/*
 * Groups per-line results: six discount amounts, net, gross and Kdv amounts, and a line discount
 * total, all doubles that start at 0.
 */
namespace GalbeLor.Order;


public class OrderSepetDetayHesaplamalariYap
{
    public double Isk1Tutar { get; set; }
        
    public double Isk2Tutar { get; set; }
        
    public double Isk3Tutar { get; set; }
        
    public double Isk4Tutar { get; set; }
        
    public double Isk5Tutar { get; set; }
        
    public double Isk6Tutar { get; set; }
        
    public double NetTutar { get; set; }
        
    public double BrutTutar { get; set; }
       
    public double KdvTutar { get; set; }
        
    /// <summary>
    /// Named IskontoSatirToplami here, while the line types call it IskontoToplam.
    /// </summary>
    public double IskontoSatirToplami { get; set; }
}

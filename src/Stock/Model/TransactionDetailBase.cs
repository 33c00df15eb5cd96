/*
 * A plain property bag for document lines that holds no logic: every value is set by callers. The
 * conversion test copies each property declared here from a basket line to an order line by
 * reflection and compares them, except MasterId and SepetDetayId. A property added here is
 * therefore covered by that test.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Line of a document with lines: its stock, quantities, prices, discounts, campaigns, VAT and
/// warehouses. MasterId points at its header.
/// </summary>
public class TransactionDetailBase : ModelBase
{
    /// <summary>
    /// The conversion test expects this to stay 0 on the new order line rather than carry over the
    /// basket header's value.
    /// </summary>
    public long MasterId { get; set; }
    public int Sira { get; set; }
    public long StockId { get; set; }
    public long BirimId { get; set; }
    public long GirisDepoId { get; set; }
    public long CikisDepoId { get; set; }
    /// <summary>
    /// On a converted order line this receives the basket line's Id (7 in the test and the
    /// example).
    /// </summary>
    public long? SepetDetayId { get; set; }
    public long? RiskId { get; set; }
    public double Miktar { get; set; }
    public double MFMiktar { get; set; }
    public long FiyatGrupId { get; set; }
    public double Fiyat { get; set; }
    public double PSFFiyat { get; set; }
    public double NetFiyat { get; set; }
    /// <summary>
    /// In the example program, a line of 3 at 10 gets BrutTutar 30, Isk1 10 and Isk1Tutar 3, which
    /// is 10% of 30.
    /// </summary>
    public double BrutTutar { get; set; }
    public double Isk1 { get; set; }
    public double Isk2 { get; set; }
    public double Isk3 { get; set; }
    public double Isk4 { get; set; }
    public double Isk5 { get; set; }
    public double Isk6 { get; set; }
    public double Isk1Tutar { get; set; }
    public double Isk2Tutar { get; set; }
    public double Isk3Tutar { get; set; }
    public double Isk4Tutar { get; set; }
    public double Isk5Tutar { get; set; }
    public double Isk6Tutar { get; set; }
    public double IskontoToplam { get; set; }
    public double MFIskToplam { get; set; }
    public double GenelIsk1 { get; set; }
    public double GenelIsk2 { get; set; }
    public double GenelIsk3 { get; set; }
    public double GenelIsk1Tutar { get; set; }
    public double GenelIsk2Tutar { get; set; }
    public double GenelIsk3Tutar { get; set; }
    public long? KampanyaId { get; set; }
    public long? UKampanyaId { get; set; }
    public double KampanyaTutar { get; set; }
    public int Kdv { get; set; }
    public bool KdvDahilMi { get; set; }
    /// <summary>
    /// In the example, 5.4 is 20% of NetTutar 27. Nothing here computes it, so callers must keep
    /// these amounts consistent.
    /// </summary>
    public double KdvTutar { get; set; }
    public double NetTutar { get; set; }
    public double AraToplam { get; set; }
    public double Tutar { get; set; }
    /// <summary>
    /// In the example, 32.4 = NetTutar 27 + KdvTutar 5.4.
    /// </summary>
    public double GenelToplam { get; set; }
}

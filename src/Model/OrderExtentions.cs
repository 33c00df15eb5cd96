/*
 * Copies a basket line (OrderSepetDetay) into a new order line (OrderMasterDetay) so that basket
 * contents can become order contents. The copy is a plain property-by-property assignment with no
 * recalculation, so totals, discounts, Kdv and campaign values arrive exactly as they are stored
 * on the basket line.
 */
using GalbeLor.Order;

namespace GalbeLor.Order.Model;


/// <summary>
/// Static holder for the mapping extension; it keeps no state of its own.
/// </summary>
public static class OrderExtentions
{
    /// <summary>
    /// Extension method, so callers write sepetDetay.ToOrderMasterDetay(). A null argument is only
    /// dereferenced inside the task, so the NullReferenceException surfaces when the returned task
    /// is awaited, not at the call itself.
    /// </summary>
    public static async Task<OrderMasterDetay> ToOrderMasterDetay(this OrderSepetDetay orderSepetDetay)
    {
        // Task.Run moves the copy onto a thread-pool thread; the work itself is synchronous, and
        // the await only unwraps the finished object.
        return await Task.Run(() =>
        {
            // The basket line's Id goes into SepetDetayId, not into Id, which keeps a link back to
            // the source line. No MasterId, KapananMiktar, KaynakUrunKodu or KaynakBirim is
            // assigned, so those keep their defaults until the caller sets them.
            return new OrderMasterDetay()
            {
                BrutTutar = orderSepetDetay.BrutTutar,
                BirimId = orderSepetDetay.BirimId,
                CikisDepoId = orderSepetDetay.CikisDepoId,
                Fiyat = orderSepetDetay.Fiyat,
                FiyatGrupId = orderSepetDetay.FiyatGrupId,
                GenelIsk1 = orderSepetDetay.GenelIsk1,
                GenelIsk1Tutar = orderSepetDetay.GenelIsk1Tutar,
                GenelIsk2 = orderSepetDetay.GenelIsk2,
                GenelIsk2Tutar = orderSepetDetay.GenelIsk2Tutar,
                GenelIsk3 = orderSepetDetay.GenelIsk3,
                GenelIsk3Tutar = orderSepetDetay.GenelIsk3Tutar,
                GirisDepoId = orderSepetDetay.GirisDepoId,
                Isk1 = orderSepetDetay.Isk1,
                Isk1Tutar = orderSepetDetay.Isk1Tutar,
                Isk2 = orderSepetDetay.Isk2,
                Isk2Tutar = orderSepetDetay.Isk2Tutar,
                Isk3 = orderSepetDetay.Isk3,
                Isk3Tutar = orderSepetDetay.Isk3Tutar,
                Isk4 = orderSepetDetay.Isk4,
                Isk4Tutar = orderSepetDetay.Isk4Tutar,
                Isk5 = orderSepetDetay.Isk5,
                Isk5Tutar = orderSepetDetay.Isk5Tutar,
                Isk6 = orderSepetDetay.Isk6,
                Isk6Tutar = orderSepetDetay.Isk6Tutar,
                IskontoToplam = orderSepetDetay.IskontoToplam,
                KampanyaId = orderSepetDetay.KampanyaId,
                KampanyaTutar = orderSepetDetay.KampanyaTutar,
                Kdv = orderSepetDetay.Kdv,
                KdvDahilMi = orderSepetDetay.KdvDahilMi,
                KdvTutar = orderSepetDetay.KdvTutar,
                MFIskToplam = orderSepetDetay.MFIskToplam,
                MFMiktar = orderSepetDetay.MFMiktar,
                Miktar = orderSepetDetay.Miktar,
                NetFiyat = orderSepetDetay.NetFiyat,
                NetTutar = orderSepetDetay.NetTutar,
                PSFFiyat = orderSepetDetay.PSFFiyat,
                SepetDetayId = orderSepetDetay.Id,
                Sira = orderSepetDetay.Sira,
                UKampanyaId = orderSepetDetay.UKampanyaId,
                StockId = orderSepetDetay.StockId,
                MFHesaplama = orderSepetDetay.MFHesaplama,
                RiskId = orderSepetDetay.RiskId,
                AraToplam = orderSepetDetay.AraToplam,
                Tutar = orderSepetDetay.Tutar,
                GenelToplam =  orderSepetDetay.GenelToplam
                    
            };
        });
    }
}

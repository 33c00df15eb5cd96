/*
 * Plain auto-property model of one VwOrderSiparisDetayRapor row, mapped by the Table attribute and
 * deriving from ModelBase, with no logic of its own.
 */
using System;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Order.Model
{
    [Table("VwOrderSiparisDetayRapor")]
    public class VwOrderSiparisDetayRapor : ModelBase
    {

        public DateTime KayitTarihi { get; set; }

        public DateTime TeslimTarih { get; set; }

        public string SiparisNo { get; set; }

        /// <summary>
        /// KisiId and BirimId are nullable, unlike CariId.
        /// </summary>
        public long? KisiId { get; set; }

        public string PlasiyerKodu { get; set; }

        public string PlasiyerAdi { get; set; }

        public long CariId { get; set; }

        public string CariKod { get; set; }

        public string CariAd { get; set; }

        public string Adres { get; set; }

        public string CariIl { get; set; }

        public string CariIlce { get; set; }

        /// <summary>
        /// Coordinates are nullable single-precision floats, so they keep about seven significant
        /// digits and may be absent.
        /// </summary>
        public float? XKoordinat { get; set; }

        public float? YKoordinat { get; set; }

        public string UrunKodu { get; set; }

        public string UrunAciklama { get; set; }

        /// <summary>
        /// Quantities are float? here, not double, so converting from double fields elsewhere can
        /// lose precision.
        /// </summary>
        public float? SiparisMiktari { get; set; }

        public float? SiparisMFMiktari { get; set; }

        public long? BirimId { get; set; }

        public string Birimi { get; set; }

        public int BelgeDurumId { get; set; }

        public string BelgeDurumu { get; set; }

        public bool Iptal { get; set; }

        public string IptalDurum { get; set; }
    }
 

}

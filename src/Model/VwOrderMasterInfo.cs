/*
 * Holds one row of the VwOrderMasterInfo view as plain auto-properties with no logic; the Table
 * attribute maps it, and it derives from ModelBase. Non-nullable numbers and dates read 0 and
 * DateTime.MinValue until set, while the nullable ones can hold no value at all.
 */
using System;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Order.Model
{
    /// <summary>
    /// The Table attribute names the database object this class maps to, so renaming the class does
    /// not change it.
    /// </summary>
    [Table("VwOrderMasterInfo")]
    public class VwOrderMasterInfo : ModelBase
    {

        public string SiparisNo { get; set; }
        /// <summary>
        /// These ids are non-nullable longs, so the model cannot hold null for them, and an unset
        /// one reads 0.
        /// </summary>
        public long SepetId { get; set; }
        public long KisiId { get; set; }
        public long UserId { get; set; }
        public long CariId { get; set; }
        public long OdemeTipiId { get; set; }
        /// <summary>
        /// The three dates are non-nullable, unlike IptalTarih further down, so each reads
        /// DateTime.MinValue until set.
        /// </summary>
        public DateTime Tarih { get; set; }
        public DateTime TeslimTarih { get; set; }
        public DateTime VadeTarih { get; set; }
        public long BankaId { get; set; }
        public bool LojistikMi { get; set; }

        public long TipId { get; set; }

        public long IslemTipId { get; set; }

        public long FarkliTeslimTipId { get; set; }

        public long TeslimCariId { get; set; }

        public long TeslimAdresId { get; set; }
        public string TeslimAdres { get; set; }

        public long TeslimUlkeId { get; set; }

        public long TeslimIlId { get; set; }

        public long TeslimIlceId { get; set; }

        public long TeslimMahKoyId { get; set; }

        public string TeslimKapiNo { get; set; }

        public string TeslimDaireNo { get; set; }

        /// <summary>
        /// Amounts are double, binary floating point, so totals summed from them can show small
        /// rounding differences.
        /// </summary>
        public double BrutTutar { get; set; }

        public double VergiTutar { get; set; }

        public double AraToplam { get; set; }

        public double NetTutar { get; set; }

        public double GenelToplam { get; set; }

        public double IskontoTutar { get; set; }

        public bool Iptal { get; set; }

        public bool Onay { get; set; }

        public long YazdirmaSayisi { get; set; }

        public string AdSoyad { get; set; }
        public string UlkeAdi { get; set; }
        public string IlAdi { get; set; }
        public string IlceAdi { get; set; }
        public string MahalleAdi { get; set; }

        public string Unvan { get; set; }
        public string SiparisNotu { get; set; }
        public bool CariAktif { get; set; }

        public string TeslimCariUnvan { get; set; }
        public bool NamaSevk { get; set; }

        public double GenelIsk1 { get; set; }
        public double GenelIsk2 { get; set; }
        public double GenelIsk3 { get; set; }

        public double GenelIsk1Tutar { get; set; }
        public double GenelIsk2Tutar { get; set; }
        public double GenelIsk3Tutar { get; set; }

        public double SatirIskontoToplam { get; set; }

        public double MalFazlasiIskontoToplam { get; set; }
        public double NetToplam { get; set; }
        public string SiparisDurum { get; set; }
        /// <summary>
        /// BelgeDurumId is a long here, while VwOrderSiparisDetayRapor holds an int BelgeDurumId
        /// and VwOrderRezervBakiyeDetay an int BelgeDurum, so moving values between them needs a
        /// cast.
        /// </summary>
        public long BelgeDurumId { get; set; }
        public string BelgeDurumu { get; set; }


        public long KampanyaGenIsk1Id { get; set; }

        public long KampanyaGenIsk2Id { get; set; }

        public long KampanyaGenIsk3Id { get; set; }

        public string OdemeTipKodu { get; set; }
        public string OdemeTipAciklama { get; set; }

        public string OlusturanKisiBilgi { get; set; }

        public string Aciklama { get; set; }

        public string Aciklama2 { get; set; }

        public string Aciklama3 { get; set; }

        public string EFaturaMukellefi { get; set; }

        public string EvrakNo { get; set; }

        public long OlusturanIdBilgi { get; set; }

        public long DegistirenIdBilgi { get; set; }

        public string Aciklama4 { get; set; }

        public string Aciklama5 { get; set; }

        public string RiskKodu { get; set; }

        public string RiskAciklama { get; set; }

        /// <summary>
        /// EEvrakDurum, like RiskId and the Iptal ids below, is nullable, unlike every other id in
        /// this class.
        /// </summary>
        public long? EEvrakDurum { get; set; }

        public string EEvrakBelgeDurum { get; set; }

        public string EntegreSeri { get; set; }

        public string EntegreNo { get; set; }

        public string EntegreNumara { get; set; }

        public string EntegrasyonHataAciklama { get; set; }

        public string ETTN { get; set; }

        public string SevkNo { get; set; }

        public string CariKodUnvan { get; set; }

        public long? RiskId { get; set; }

        public bool KdvDahilMi { get; set; }

        /// <summary>
        /// These five Kdv totals are nullable doubles, so each may be null rather than 0, unlike
        /// the amounts above.
        /// </summary>
        public double? Kdv1Tutar { get; set; }

        public double? Kdv8Tutar { get; set; }

        public double? Kdv10Tutar { get; set; }

        public double? Kdv18Tutar { get; set; }

        public double? Kdv20Tutar { get; set; }

        /// <summary>
        /// Stored as int rather than as the EntegrasyonTip enum in GalbeLor.Order.Model.Enums,
        /// which defines 1 to 3, so comparing needs a cast.
        /// </summary>
        public int EntegrasyonTip { get; set; }

        public string EntegrasyonTipAciklama { get; set; }

        public string EntegreKaynak { get; set; }

        public bool LifliMi { get; set; }

        public bool SiparisMobileGonderildi { get; set; }

        public string CariKod { get; set; }

        public string PlatformBilgisi { get; set; }

        /// <summary>
        /// An int, not the Platform enum of this namespace, which defines 1 to 5; comparing needs a
        /// cast, and the property rejects no other value.
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// VwOrderMasterInfo2 redeclares this Iptal group with the same names and types, hiding
        /// these properties in that subclass.
        /// </summary>
        public string IptalAciklama { get; set; }

        public long? IptalKullaniciId { get; set; }

        public DateTime? IptalTarih { get; set; }

        public long? IptalKodTanimDetayId { get; set; }

        public string IptalKodTanimDetayAciklama { get; set; }

        public string IptalKodTanimDetayKod { get; set; }
        
        public string IptalKodTanimVeDetayAciklama { get; set; }

        public bool FiyatIstenilenDuzeydeMi { get; set; }
       

    }





}

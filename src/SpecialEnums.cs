namespace GalbeLor.Order
{
    /// <summary>
    /// Document lifecycle codes saved as numbers. Changing them would alter how stored rows are
    /// read.
    /// </summary>
    public enum BelgeDurumlari
    {
        /// <summary>
        /// Aktif
        /// </summary>
        Aktif = 1,
        /// <summary>
        /// Bekliyor
        /// </summary>
        Bekliyor = 2,
        /// <summary>
        /// İptal Edildi
        /// </summary>
        IptalEdildi = 3,
        /// <summary>
        /// Yükleme Emri Oluştu
        /// </summary>
        YuklemeEmriOlustu = 4,
        /// <summary>
        /// Satış İrsaliye Oluştu
        /// </summary>
        SatisIrsaliyeOlustu = 5,
        /// <summary>
        /// Alış İrsaliye Oluştu
        /// </summary>
        AlisIrsaliyeOlustu = 6,
        /// <summary>
        /// Satış Fatura Oluştu
        /// </summary>
        SatisFaturaOlustu = 7,
        /// <summary>
        /// Alış Fatura Oluştu
        /// </summary>
        AlisFaturaOlustu = 8
    }

 
 

    /// <summary>
    /// Delivery-target kind used when the order is delivered somewhere else.
    /// </summary>
    public enum OrderSepetFarkliTeslimTip
    {
        /// <summary>
        /// Cari
        /// </summary>
        Cari = 1,
        /// <summary>
        /// Adres
        /// </summary>
        Adres = 2
    }

    public enum OrderKanalTipi
    {
        /// <summary>
        /// WEB
        /// </summary>
        Web = 1,
        /// <summary>
        /// SAHA
        /// </summary>
        Saha = 2,
        /// <summary>
        /// PLASiYER
        /// </summary>
        Plasiyer = 3
    }

    public enum OrderSepetIslemTip
    {
        /// <summary>
        /// Alış
        /// </summary>
        Alis = 1,
        /// <summary>
        /// Satış
        /// </summary>
        Satis = 2
    }



    /// <summary>
    /// Kapali is 0, so a field left at default reads as Kapali.
    /// </summary>
    public enum OrderSepetTip
    {
        /// <summary>
        /// Kapalı
        /// </summary>
        Kapali = 0,
        /// <summary>
        /// Açık
        /// </summary>
        Acik = 1,
        /// <summary>
        /// İade
        /// </summary>
        Iade = 2
    }
   

}
namespace GalbeLor.Order.Model.Enums
{
    public enum EOdemeTip
    {
        /// <summary>
        /// Açık
        /// </summary>
        Acik = 1,
        /// <summary>
        /// Peşin
        /// </summary>
        Pesin = 2,
        /// <summary>
        /// Kredi Kartı
        /// </summary>
        KrediKarti = 3,
        /// <summary>
        /// Diğer
        /// </summary>
        Diger = 4
    }

    public enum EntegrasyonTip
    {
        /// <summary>
        /// Fatura
        /// </summary>
        Fatura = 1,
        /// <summary>
        /// Irsaliye
        /// </summary>
        Irsaliye = 2,
        /// <summary>
        /// Siparis
        /// </summary>
        Siparis = 3
    }
 

}
namespace GalbeLor.Order.Model
{
    /// <summary>
    /// The order's origin channel, stored in VwOrderMasterInfo.Platform.
    /// </summary>
    public enum Platform
    {
        /// <summary>
        /// Saha web
        /// </summary>
        SFA_WEB = 1,

        /// <summary>
        /// Saha mobil
        /// </summary>
        SFA_MOBIL = 2,

        /// <summary>
        /// B2B Web
        /// </summary>
        B2B_WEB = 3,

        /// <summary>
        /// B2B Mobil
        /// </summary>
        B2B_MOBIL = 4,

        /// <summary>
        /// SFA ENTEGRASYON
        /// </summary>
        SFA_ENTEGRASYON = 5
    }



}

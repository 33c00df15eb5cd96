/*
 * Extends the TelvenorHataKod code set with integer error codes for orders and baskets in the 5000
 * to 5040 range. Each code carries an ExceptionInfo attribute that pairs it with an HTTP status:
 * the record and list codes use 406 Not Acceptable, the issue, risk, order and basket codes use
 * 400 Bad Request, and NotEmty uses 500.
 */
using System.Net;
using Telvenor.Exceptions;

namespace GalbeLor.Order;


/// <summary>
/// The values are const, so callers compile the numbers into their own code, and renumbering an
/// entry only takes effect once those callers are rebuilt.
/// </summary>
public class OrderErrorCodesModel : TelvenorHataKod
{
    #region Tanımsız Hata

    /// <summary>
    /// new hides the base constant of the same name. Code that refers to TelvenorHataKod.NotEmty
    /// still gets the base value, not 5000.
    /// </summary>
    [ExceptionInfo(HttpStatusCode.InternalServerError)]
    public new const int NotEmty = 5000;

    #endregion
    
    #region Kayıt ve Liste

    /// <summary>
    /// Codes 5001 to 5010 run without gaps; the next entry jumps to 5021, so 5011 to 5020 are not
    /// used in this class.
    /// </summary>
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int NetTutar0SıfırdanKucukOlamaz = 5001;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int GenelToplam0SıfırdanKucukOlamaz = 5002;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SepetteUrunBulunamadi = 5003;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SepetteBirdenFazlaMarkaOlamaz = 5004;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SepetSipariseDonusmusturSilmeYapilamaz = 5005;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int IskontoYuzdeDegeriYuzdenFazlaOlamaz = 5006;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SiparisTip2Olmali = 5007;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SepetKayitliDegil = 5008;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SiparisteEskiTariheEvrakGirilemez = 5009;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int FiyatSifirGecilemez = 5010;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int EvrakTarihinden7GünSonraIptalIslemiYapamazsiniz = 5021;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int GondermisOldugunuzEntegreSeriNumarasiDahaOnceKayitli = 5022;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int EntegreNoUzunlukHatasi = 5023;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int StokBakiyeHatasi = 5024;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int PanaromaSiparisiDahaOnceKaydedilmis = 5025;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int KalemBulunamadi = 5026;
    
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int KisiBulunamadi = 5027;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int KalemdeBirimBulunmadi = 5028;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int StokKartındaMarkaSecilmemis = 5029;

    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int MarkaRiskAtamasıYapilmamis = 5030;
    
    /// <summary>
    /// 5031 closes the NotAcceptable block; every code from 5032 on uses BadRequest.
    /// </summary>
    [ExceptionInfo(HttpStatusCode.NotAcceptable)]
    public const int SiparisNotfound = 5031;


    #endregion
    
    #region Issue

    /// <summary>
    /// The attribute, not the number range, sets the HTTP status, so a new code should copy the
    /// attribute of its region.
    /// </summary>
    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int IssueTypesBulunamadi = 5032;
    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int IssueDurumBulunamadi = 5033;

    #endregion
    
    #region Risk

    /// <summary>
    /// Each number in this class appears once; a new code should take a value not used here, such
    /// as 5041, so that it stays unique.
    /// </summary>
    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SiparisRiskAktifAmaRiskTipiGirilmemis = 5034;
    
    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SiparisRiskKontrolRiskTipiKaynakGirisiYapilmamis = 5035;
    
    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SiparisRiskKontrolRiskAsimHatasi = 5036;

    #endregion

    #region Sipariş

    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int YuklemedeBulunduguIcınGeriAlinamaz = 5037;

    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SiparisFatIrsMevcut = 5038;

    #endregion

    #region Sepet

    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SepetSipariseDonusmustur = 5039;

    [ExceptionInfo(HttpStatusCode.BadRequest)]
    public const int SiparisOlusturulmasiIcinBolgeAtamasiYapilmalidir = 5040;

    #endregion
}

/*
 * Extends VwOrderMasterInfo with two extra strings and maps to VwOrderMasterInfo2 through the
 * Table attribute.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Order.Model.ViewModel
{
    [Table("VwOrderMasterInfo2")]
    public class VwOrderMasterInfo2:VwOrderMasterInfo
    {
        public string SiparisDurumGosterimTipi { get; set; }

        public string OlusturanKullaniciProfilResmi { get; set; }

        /// <summary>
        /// The Iptal properties from here down hide the base ones of the same name, so code holding
        /// the object as VwOrderMasterInfo reads separate values.
        /// </summary>
        public string IptalAciklama { get; set; }

        public long? IptalKullaniciId { get; set; }

        public DateTime? IptalTarih { get; set; }

        public long? IptalKodTanimDetayId { get; set; }

        public string IptalKodTanimDetayAciklama { get; set; }

        public string IptalKodTanimDetayKod { get; set; }
        
        public string IptalKodTanimVeDetayAciklama { get; set; }

    }





}

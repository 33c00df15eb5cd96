/*
 * Plain auto-property model of one VwOrderRezervBakiyeDetay row, mapped by the Table attribute and
 * deriving from ModelBase, with no logic. All ids are non-nullable longs and Miktar is a double,
 * so unset values read 0.
 */
using System;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Order.Model
{
    [Table("VwOrderRezervBakiyeDetay")]
    public class VwOrderRezervBakiyeDetay : ModelBase
    {
        public DateTime Tarih { get; set; }

        public string SiparisNo { get; set; }

        public int BelgeDurum { get; set; }

        public string BelgeDurumu { get; set; }

        public long StockId { get; set; }

        public string Stok { get; set; }

        public long BirimId { get; set; }

        public string Birim { get; set; }

        public double Miktar { get; set; }

        public long CariId { get; set; }

        public string Cari { get; set; }

        public long DepoId { get; set; }

        public string YuklemeEmriNo { get; set; }

    }





}

/*
 * Defines tree-node shaped objects: each node has a label, an expanded flag, display defaults, a
 * children list of StockBirim and a data payload with stock, quantity, price, discount and tax
 * fields. OrderDetayListesi carries basket lines (OrderSepetDetay) in its payload, while
 * OrderMasterDetayListesi carries order lines (OrderMasterDetay) and adds disposal. Disposing an
 * OrderMasterDetayListesi disposes each child and then its payload, which in turn disposes each
 * order line and the stock master. RYeniSiparisNo only wraps a SepetNo string.
 */
using GalbeLor.Stock.Model;

namespace GalbeLor.Order;


/// <summary>
/// The initializers below give every new node the same styleClass, type and expanded state unless a
/// caller overrides them.
/// </summary>
public class OrderDetayListesi
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        /// <summary>
        /// Creating the payload here means data is non-null on a new node even though the property
        /// is nullable; a caller can still set it to null later.
        /// </summary>
        public OrderDetayListesi()
        {
            data = new OrderDetayListesiDtoData();
        }
        public string label { get; set; }

        /// <summary>
        /// No initializer, so a fresh node's children is null rather than an empty list, and
        /// callers must assign it before adding items.
        /// </summary>
        public List<StockBirim> children { get; set; }
        public OrderDetayListesiDtoData? data { get; set; }
    }

    /// <summary>
    /// Payload for a basket-based node. Unlike OrderMasterDetayListesiDtoData it is not disposable,
    /// holds SepetNo and lists OrderSepetDetay items.
    /// </summary>
    public class OrderDetayListesiDtoData
    {
        public GalbeLor.Stock.Model.StockMaster? stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        /// <summary>
        /// Nullable and not created by any constructor, so it stays null until a caller fills it.
        /// </summary>
        public List<OrderSepetDetay>? stockListesi { get; set; }
        public bool baseCompany { get; set; }
        public long CikisDepoId { get; set; }
        public long id { get; set; }
        public string aciklama { get; set; }
        public long MasterId { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public long StockId { get; set; }
        public double Miktar { get; set; }
        public double MFMiktar { get; set; }
        public long BirimId { get; set; }
        public double Fiyat { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public double NetTutar { get; set; }
        public int Kdv { get; set; }
        public double KdvTutar { get; set; }
        public double Isk1Tutar { get; set; }
        public double Isk2Tutar { get; set; }
        public double Isk3Tutar { get; set; }
        public double Isk4Tutar { get; set; }
        public double Isk5Tutar { get; set; }
        public double Isk6Tutar { get; set; }
        public double IskontoToplam { get; set; }
        public double MFIskToplam { get; set; }
        public double GenelIsk1 { get; set; }
        public double GenelIsk1Tutar { get; set; }
        public double GenelIsk2 { get; set; }
        public double GenelIsk2Tutar { get; set; }
        public double GenelIsk3 { get; set; }
        public double GenelIsk3Tutar { get; set; }
        public long? UKampanyaId { get; set; }
        public long? KampanyaId { get; set; }
        public double KampanyaTutar { get; set; }
        public  double NetFiyat { get; set; }
        public  double BrutTutar { get; set; }
        public string? SepetNo { get; set; }
        public  string?  CevrimBirimAciklama { get; set; }
        public  double  MFMiktar2 { get; set; }
        public  double  MFHesaplama { get; set; }
        public  double  Tutar { get; set; }
        public  double  AraToplam { get; set; }
        public  double  GenelToplam { get; set; }
        /// <summary>
        /// Defaults to an empty string, so reads give a string rather than null unless a caller
        /// assigns null.
        /// </summary>
        public string image { get; set; } = "";
    }

    
            
    /// <summary>
    /// Carries one SepetNo string; nothing in this class sets or checks it.
    /// </summary>
    public class RYeniSiparisNo
    {
       public string SepetNo {  get; set; }
    }
    
    /// <summary>
    /// Same node shape as OrderDetayListesi but with an order-line payload, plus IDisposable so
    /// that children and data are released together.
    /// </summary>
    public class OrderMasterDetayListesi:IDisposable
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        public OrderMasterDetayListesi()
        {
            data = new OrderMasterDetayListesiDtoData();
        }

        /// <summary>
        /// Set once cleanup has run, so later Dispose calls return at once.
        /// </summary>
        private bool disposed = false;
        public string label { get; set; }

        public List<StockBirim> children { get; set; }
        public OrderMasterDetayListesiDtoData? data { get; set; }

        /// <summary>
        /// Public entry point: it runs the cleanup path, then removes the object from the
        /// finalization queue so that the finalizer does not run later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Like the data class, the finalizer passes false and returns here, so only an explicit
        /// Dispose releases children and data that may still be used elsewhere.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            Cleanup();
        }

        /// <summary>
        /// Works in order: children first, then data, then the flag. Because disposed is set only
        /// at the end, an exception from a child's Dispose leaves the flag false, and a later call
        /// starts over from the first child.
        /// </summary>
        private void Cleanup()
        {
            if (disposed) return;

            if (children != null)
            {
                foreach (var child in children)
                {
                    // Null entries in the list are skipped instead of throwing.
                    child?.Dispose();
                }
                // Dropping the list means the node no longer holds the StockBirim objects it has
                // just disposed.
                children = null;
            }

            // The payload is disposed, but the data reference stays, so data is still readable
            // afterwards with its stockListesi set to null.
            data?.Dispose();
            
            disposed = true;
        }

        ~OrderMasterDetayListesi()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Payload for an order-line node. Compared with the basket payload it adds SepetDetayId,
    /// Silindi, Sira and BirimAgirlik, has no SepetNo, and lists OrderMasterDetay items.
    /// </summary>
    public class OrderMasterDetayListesiDtoData:IDisposable
    {
        public bool baseCompany { get; set; }
        public long id { get; set; }
        public string aciklama { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public long StockId { get; set; }
        public double Miktar { get; set; }
        public double MFMiktar { get; set; }
        public long BirimId { get; set; }
        /// <summary>
        /// Nullable, unlike id and MasterId, so a line can carry no basket-line reference.
        /// </summary>
        public long? SepetDetayId { get; set; }
        public double Fiyat { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public double NetTutar { get; set; }
        public int Kdv { get; set; }
        public double KdvTutar { get; set; }
        public double Isk1Tutar { get; set; }
        public double Isk2Tutar { get; set; }
        public double Isk3Tutar { get; set; }
        public double Isk4Tutar { get; set; }
        public double Isk5Tutar { get; set; }
        public double Isk6Tutar { get; set; }
        public bool Silindi { get; set; }
        public double IskontoToplam { get; set; }
        public double MFIskToplam { get; set; }
        public double GenelIsk1 { get; set; }
        public double GenelIsk1Tutar { get; set; }
        public double GenelIsk2 { get; set; }
        public double GenelIsk2Tutar { get; set; }
        public double GenelIsk3 { get; set; }
        public double GenelIsk3Tutar { get; set; }
        public long? UKampanyaId { get; set; }
        public long? KampanyaId { get; set; }
        public double KampanyaTutar { get; set; }
        public double  NetFiyat { get; set; }
        public double  BrutTutar { get; set; }
        public long MasterId { get; set; }
        public  int  Sira { get; set; }
        public  string  CevrimBirimAciklama { get; set; }
        public  double  MFMiktar2 { get; set; }
        public  double BirimAgirlik { get; set; }
        public  double  MFHesaplama { get; set; }
        public long CikisDepoId { get; set; }
        public  double  Tutar { get; set; }
        public  double  AraToplam { get; set; }
        public  double  GenelToplam { get; set; }
        public string image { get; set; } = "";
        
        /// <summary>
        /// Empty constructor: stockMaster and stockListesi start null, and Dispose handles both as
        /// null.
        /// </summary>
        public OrderMasterDetayListesiDtoData()
        {
        }

        public StockMaster stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<OrderMasterDetay>? stockListesi { get; set; }

        /// <summary>
        /// Same pattern as the node: the real cleanup runs, then SuppressFinalize drops the
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// There is no disposed flag here. stockListesi is set to null, so a second call skips the
        /// lines, but stockMaster is kept and is disposed again on every call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;

            if (stockListesi != null)
            {
                foreach (var detay in stockListesi)
                {
                    detay?.Dispose();
                }
                stockListesi = null;
            }

            stockMaster?.Dispose();
        }

        /// <summary>
        /// The finalizer passes false, which returns at once, so garbage collection alone never
        /// touches the lines or the stock master.
        /// </summary>
        ~OrderMasterDetayListesiDtoData()
        {
            Dispose(false);
        }
    }

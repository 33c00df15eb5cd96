/*
 * Tests disposal of order tree nodes. Subclasses of StockBirim, StockMaster and OrderMasterDetay
 * override ModelBase's virtual Dispose to count calls. A double dispose must reach each child and
 * data member once, skip null entries and clear the lists. The finalizer path must leave them
 * untouched, and new nodes start with data and the tree defaults.
 */
using GalbeLor.Order;
using GalbeLor.Stock.Model;
using Xunit;

namespace GalbeLor.Order.Tests;

public class OrderDetayListesiTests
{
    /// <summary>
    /// Replaces ModelBase's empty Dispose with a counter.
    /// </summary>
    private class CountedBirim : StockBirim
    {
        public int Disposed;
        public override void Dispose() => Disposed++;
    }

    private class CountedMaster : StockMaster
    {
        public int Disposed;
        public override void Dispose() => Disposed++;
    }

    private class CountedDetay : OrderMasterDetay
    {
        public int Disposed;
        public override void Dispose() => Disposed++;
    }

    [Fact]
    public void Disposing_an_order_node_disposes_its_children_and_data_once()
    {
        var birim = new CountedBirim();
        var stockMaster = new CountedMaster();
        var detay = new CountedDetay();
        // The null! entries make the test fail if disposal touches a null item.
        var node = new OrderMasterDetayListesi { children = new List<StockBirim> { birim, null! } };
        node.data!.stockMaster = stockMaster;
        node.data.stockListesi = new List<OrderMasterDetay> { detay, null! };
        // Kept so the list can still be checked even if disposing clears node.data.
        var data = node.data;

        node.Dispose();
        // The second call must change nothing: every count stays at 1.
        node.Dispose();

        Assert.Equal(1, birim.Disposed);
        Assert.Equal(1, stockMaster.Disposed);
        Assert.Equal(1, detay.Disposed);
        Assert.Null(node.children);
        Assert.Null(data.stockListesi);
    }

    private class FinalizedNode : OrderMasterDetayListesi
    {
        /// <summary>
        /// Calls Dispose(false), the path a finalizer takes, which per the assertions below must
        /// not dispose managed children or data.
        /// </summary>
        public void RunFinalizer() => Dispose(false);
    }

    [Fact]
    public void The_finalizer_path_of_an_order_node_leaves_its_children_and_data_alone()
    {
        var birim = new CountedBirim();
        var detay = new CountedDetay();
        var node = new FinalizedNode { children = new List<StockBirim> { birim } };
        node.data!.stockListesi = new List<OrderMasterDetay> { detay };

        node.RunFinalizer();

        Assert.Equal(0, birim.Disposed);
        Assert.Equal(0, detay.Disposed);
        Assert.NotNull(node.data.stockListesi);
    }

    [Fact]
    public void New_nodes_start_with_data_and_the_tree_defaults()
    {
        var sepetNode = new OrderDetayListesi();
        var orderNode = new OrderMasterDetayListesi();

        Assert.NotNull(sepetNode.data);
        Assert.NotNull(orderNode.data);
        // A single tuple compares all three defaults at once.
        Assert.Equal(("p-person", "departman", true), (sepetNode.styleClass, sepetNode.type, sepetNode.expanded));
        Assert.Equal(("p-person", "departman", true), (orderNode.styleClass, orderNode.type, orderNode.expanded));
    }
}

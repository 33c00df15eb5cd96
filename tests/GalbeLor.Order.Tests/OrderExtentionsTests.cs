/*
 * Checks that ToOrderMasterDetay copies every line property from a basket line, links back to it
 * through SepetDetayId and leaves the order-only fields at their defaults. It also checks that a
 * null receiver fails only when the task is awaited.
 */
using GalbeLor.Order;
using GalbeLor.Order.Model;
using GalbeLor.Stock.Model;
using Xunit;

namespace GalbeLor.Order.Tests;

public class OrderExtentionsTests
{
    [Fact]
    public async Task ToOrderMasterDetay_copies_the_basket_line_and_links_back_to_it()
    {
        var sepetDetay = new OrderSepetDetay { Id = 7, MasterId = 3, MFHesaplama = 1.5 };
        // MasterId and SepetDetayId are left out because the conversion does not copy them as they
        // are.
        var copied = typeof(TransactionDetailBase).GetProperties()
            .Where(p => p.DeclaringType == typeof(TransactionDetailBase) && p.Name is not ("MasterId" or "SepetDetayId"))
            .ToList();
        var value = 1;
        // Gives each property a different value (1, 2, 3 …), so a swapped pair shows up. Nullable
        // types are unwrapped because Convert.ChangeType cannot target Nullable<T>; non-zero
        // values become true for bool.
        foreach (var property in copied)
            property.SetValue(sepetDetay, Convert.ChangeType(value++, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));

        var detay = await sepetDetay.ToOrderMasterDetay();

        Assert.All(copied, p => Assert.Equal(p.GetValue(sepetDetay), p.GetValue(detay)));
        Assert.Equal(1.5, detay.MFHesaplama);
        Assert.Equal(7, detay.SepetDetayId);
        Assert.Equal(0, detay.Id);
        Assert.Equal(0, detay.MasterId);
        Assert.Null(detay.KaynakUrunKodu);
        Assert.Null(detay.KaynakBirim);
        Assert.Equal(0, detay.KapananMiktar);
    }

    [Fact]
    public async Task ToOrderMasterDetay_of_a_null_basket_line_throws_when_awaited()
    {
        OrderSepetDetay sepetDetay = null!;
        // The call itself does not throw; the exception is stored in the task and surfaces when
        // awaited.
        var task = sepetDetay.ToOrderMasterDetay();

        await Assert.ThrowsAsync<NullReferenceException>(() => task);
    }
}

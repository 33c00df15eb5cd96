/*
 * Runs the DataAnnotations Validator over order records with all properties checked. An over-long
 * SiparisNo fails with its message, a missing one passes, and an empty Kodu fails Required.
 */
using System.ComponentModel.DataAnnotations;
using GalbeLor.Order;
using Xunit;

namespace GalbeLor.Order.Tests;

public class ValidationTests
{
    private static List<ValidationResult> Validate(object record)
    {
        var results = new List<ValidationResult>();
        // True makes length rules run as well as Required.
        Validator.TryValidateObject(record, new ValidationContext(record), results, true);
        return results;
    }

    [Fact]
    public void An_order_with_a_too_long_SiparisNo_fails_with_the_field_message()
    {
        var result = Assert.Single(Validate(new OrderMaster { SiparisNo = new string('S', 51) }));

        // The message text must match exactly, character for character.
        Assert.Equal("SiparisNo Alanı en az bir, en fazla 50 karakterden oluşmalıdır!", result.ErrorMessage);
    }

    [Fact]
    public void An_order_with_no_SiparisNo_passes()
    {
        // The length rule on SiparisNo does not demand a value.
        Assert.Empty(Validate(new OrderMaster()));
    }

    [Fact]
    public void A_document_type_with_an_empty_Kodu_fails_its_Required_rule()
    {
        // Required rejects an empty string by default, and MemberNames points at the failing
        // property.
        var result = Assert.Single(Validate(new OrderEvrakTip { Kodu = "", Aciklama = "Sipariş" }));

        Assert.Equal(new[] { nameof(OrderEvrakTip.Kodu) }, result.MemberNames);
    }
}

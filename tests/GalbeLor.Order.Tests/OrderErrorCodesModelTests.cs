/*
 * Checks OrderErrorCodesModel by reflection. Each code must carry an ExceptionInfoAttribute with
 * the expected HTTP status, and the codes must not share values. Its NotEmty must hide the
 * TelvenorHataKod constant with a different value.
 */
using System.Net;
using System.Reflection;
using GalbeLor.Order;
using Telvenor.Exceptions;
using Xunit;

namespace GalbeLor.Order.Tests;

public class OrderErrorCodesModelTests
{
    /// <summary>
    /// Static fields of a base class are not returned without FlattenHierarchy, and DeclaredOnly
    /// also excludes them. The list therefore holds TelvenorHataKod.NotEmty only through the field
    /// that hides it.
    /// </summary>
    private static readonly FieldInfo[] Codes = typeof(OrderErrorCodesModel).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);

    [Theory]
    [InlineData(nameof(OrderErrorCodesModel.SiparisNotfound), HttpStatusCode.NotAcceptable)]
    [InlineData(nameof(OrderErrorCodesModel.IssueTypesBulunamadi), HttpStatusCode.BadRequest)]
    [InlineData(nameof(OrderErrorCodesModel.NotEmty), HttpStatusCode.InternalServerError)]
    public void A_code_maps_to_the_http_status_of_its_exception_info(string code, HttpStatusCode status)
    {
        var field = Codes.Single(f => f.Name == code);

        Assert.Equal(status, field.GetCustomAttribute<ExceptionInfoAttribute>()!.StatusCode);
    }

    [Fact]
    public void Every_code_has_an_exception_info_and_a_value_of_its_own()
    {
        Assert.All(Codes, f => Assert.NotNull(f.GetCustomAttribute<ExceptionInfoAttribute>()));
        // The distinct count equals the field count only if no two codes share a value. The cast
        // requires every code to be an int constant.
        Assert.Equal(Codes.Length, Codes.Select(f => (int)f.GetRawConstantValue()!).Distinct().Count());
    }

    [Fact]
    public void NotEmty_hides_the_base_constant_without_changing_it()
    {
        Assert.Equal(5000, OrderErrorCodesModel.NotEmty);
        // 5000 against the base value of 1000.
        Assert.NotEqual(OrderErrorCodesModel.NotEmty, TelvenorHataKod.NotEmty);
    }
}

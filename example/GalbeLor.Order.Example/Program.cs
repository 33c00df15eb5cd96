/*
 * Runs four demonstrations in sequence. It converts a basket line to an order line and prints the
 * copied fields, then prints the SQL batch built for inserting a stock movement with its balance.
 * It reads the HTTP status attached to an error code by reflection, and validates an order whose
 * SiparisNo is too long, printing each message.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using GalbeLor.Order;
using GalbeLor.Order.Model;
using GalbeLor.Order.Model.HelpersModel.TSqlHelpers;
using GalbeLor.Stock.Model;
using Telvenor.Exceptions;

// The amounts are set here and agree with each other: 3 × 10 = 30 gross, 10% of 30 = 3, 30 − 3 =
// 27, 20% of 27 = 5.4, and 27 + 5.4 = 32.4.
var sepetDetay = new OrderSepetDetay { Id = 7, StockId = 42, Miktar = 3, Fiyat = 10, BrutTutar = 30, Isk1 = 10, Isk1Tutar = 3, Kdv = 20, KdvTutar = 5.4, NetTutar = 27, GenelToplam = 32.4 };
var detay = await sepetDetay.ToOrderMasterDetay();
Console.WriteLine($"Order line: SepetDetayId={detay.SepetDetayId} StockId={detay.StockId} Miktar={detay.Miktar} Fiyat={detay.Fiyat} BrutTutar={detay.BrutTutar} Isk1Tutar={detay.Isk1Tutar} KdvTutar={detay.KdvTutar} NetTutar={detay.NetTutar} GenelToplam={detay.GenelToplam}");

var hareket = new StockHareket { StockId = 42, GirisDepoId = 1, Miktar = 3 };
Console.WriteLine("InsertWithBakiye batch:" + await hareket.InsertWithBakiye());

var info = typeof(OrderErrorCodesModel).GetField(nameof(OrderErrorCodesModel.SiparisNotfound))!.GetCustomAttribute<ExceptionInfoAttribute>()!;
Console.WriteLine($"SiparisNotfound ({OrderErrorCodesModel.SiparisNotfound}): HTTP {(int)info.StatusCode} {info.StatusCode}");

// This is 51 characters, one more than the 50 the validation message allows.
var order = new OrderMaster { SiparisNo = new string('S', 51) };
var results = new List<ValidationResult>();
// Passing true checks every validation attribute; with false only Required rules would run, and
// the length rule would not be checked.
Validator.TryValidateObject(order, new ValidationContext(order), results, true);
foreach (var result in results)
    Console.WriteLine("Validation: " + result.ErrorMessage);

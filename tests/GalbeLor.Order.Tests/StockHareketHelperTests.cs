/*
 * Checks, by substring, the SQL batches that the StockHareket extensions build. The Bakiye
 * variants widen the movement statement's OUTPUT into @Updated, carrying old and new quantities,
 * and add one balance insert; the NoBakiye variants hold the widened statement alone.
 * StockDataSqlHelper must return one TSqlExec per change, holding the DatabaseCommandHelper
 * statement and the movement itself.
 */
using GalbeLor.Order.Model.HelpersModel.TSqlHelpers;
using GalbeLor.Stock.Model;
using Xunit;

namespace GalbeLor.Order.Tests;

public class StockHareketHelperTests
{
    /// <summary>
    /// Id and both warehouse ids are set so update and delete have values; Miktar 3 is the value
    /// ToStokBakiye must carry.
    /// </summary>
    private static StockHareket Hareket() => new() { Id = 9, StockId = 42, GirisDepoId = 1, CikisDepoId = 2, Miktar = 3 };

    /// <summary>
    /// Single fails if the batch has no balance insert or more than one.
    /// </summary>
    private static string BalanceInsert(string batch) =>
        batch.Split('\n').Single(line => line.Contains("INSERT INTO TblStockBakiye"));

    private static string CountQuery(string batch) =>
        batch.Split('\n').Single(line => line.StartsWith("SELECT @Count")).TrimEnd();

    /// <summary>
    /// Splitting on n occurrences gives n + 1 pieces. A count of 1 means the base statement's own
    /// OUTPUT Inserted.Id was replaced, not kept beside the widened one.
    /// </summary>
    private static int OutputCount(string batch) => batch.Split("OUTPUT").Length - 1;

    [Fact]
    public async Task InsertWithBakiye_widens_the_insert_output_and_adds_a_balance_insert()
    {
        var batch = await Hareket().InsertWithBakiye();

        Assert.Contains("INSERT INTO TblStockHareket", batch);
        // An inserted row has no previous quantity, so the old-quantity column is the literal 0.
        // Update uses Deleted.Miktar, and delete uses 0 as the new quantity.
        Assert.Contains("OUTPUT Inserted.Id, Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, 0,Inserted.Miktar INTO @Updated", batch);
        // Guid is a mapped ModelBase column, yet the batch takes no @Guid parameter; the guid
        // comes from NEWID() in SQL.
        Assert.DoesNotContain("@Guid", batch);
        Assert.Contains("VALUES (@NewMiktar, @StockId, NEWID())", BalanceInsert(batch));
        // For this insert the old quantity is 0 and the new one is 3, so the balance goes up by 3.
        Assert.Contains("SET Bakiye = Bakiye - (@OldMiktar)", batch);
        Assert.Contains("SET Bakiye = Bakiye + (@NewMiktar)", batch);
        Assert.Equal(1, OutputCount(batch));
        // The batch ends by returning @RId, or 0 when it is NULL.
        Assert.EndsWith("SELECT ISNULL(@RId,0)", batch.TrimEnd());
    }

    [Fact]
    public async Task UpdateWithBakiye_widens_the_update_output_and_adds_a_balance_insert()
    {
        var batch = await Hareket().UpdateWithBakiye();

        Assert.Contains("UPDATE TblStockHareket SET", batch);
        Assert.Contains("OUTPUT Inserted.Id, Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, Deleted.Miktar,Inserted.Miktar INTO @Updated WHERE Id = @Id", batch);
        Assert.Contains("VALUES (@NewMiktar, @StockId, NEWID())", BalanceInsert(batch));
        Assert.Equal(1, OutputCount(batch));
    }

    [Fact]
    public async Task DeleteWithBakiye_widens_the_delete_output_and_its_balance_insert_returns_no_row()
    {
        var batch = await Hareket().DeleteWithBakiye();

        Assert.Contains("DELETE FROM TblStockHareket OUTPUT deleted.Id, deleted.StockId,deleted.GirisDepoId,deleted.CikisDepoId, Deleted.Miktar,0 INTO @Updated WHERE Id = @Id", batch);
        var balance = BalanceInsert(batch);
        // The deleting balance insert negates the old quantity and takes the stock id from the
        // output rows (@RStockId) rather than from the @StockId parameter.
        Assert.Contains("-1 * @OldMiktar", balance);
        Assert.Contains("@RStockId", balance);
        Assert.DoesNotContain("@StockId", balance);
        Assert.Contains("NEWID()", balance);
        Assert.Equal(1, OutputCount(batch));
        // The exact text, including its double space, is expected; TrimEnd drops any trailing
        // carriage return.
        Assert.Equal("SELECT @Count = COUNT(Id) FROM TblStockBakiye where StockId = @RStockId AND @RCikisDepoId = RCikisDepoId AND  Yil = @Yil", CountQuery(batch));
    }

    [Fact]
    public async Task ToStokBakiye_carries_the_quantity_into_the_balance()
    {
        var bakiye = await Hareket().ToStokBakiye();

        // Miktar 3 becomes Bakiye 3.
        Assert.Equal(3, bakiye!.Bakiye);
    }

    /// <summary>
    /// Pairs each builder with the statement that its batch must contain.
    /// </summary>
    public static TheoryData<Func<StockHareket, Task<string>>, string> NoBakiyeBatches => new()
    {
        { h => h.InsertWithNoBakiye(), "INSERT INTO TblStockHareket" },
        { h => h.UpdateWithNoBakiye(), "UPDATE TblStockHareket SET" },
        { h => h.DeleteWithNoBakiye(), "DELETE FROM TblStockHareket" },
    };

    [Theory]
    [MemberData(nameof(NoBakiyeBatches))]
    public async Task NoBakiye_batches_hold_the_widened_movement_statement_alone(Func<StockHareket, Task<string>> build, string statement)
    {
        var batch = await build(Hareket());

        Assert.Contains(statement, batch);
        Assert.Contains("INTO @Updated", batch);
        Assert.DoesNotContain("TblStockBakiye", batch);
        // Without a balance insert there is no trailing select of @RId.
        Assert.DoesNotContain("SELECT ISNULL(@RId,0)", batch);
    }

    [Fact]
    public async Task InsertWithNoBakiye_generates_the_guid_in_sql()
    {
        Assert.DoesNotContain("@Guid", await Hareket().InsertWithNoBakiye());
    }

    [Fact]
    public void StockDataSqlHelper_returns_one_command_per_change_with_the_movement_as_item()
    {
        // Called through the interface so the test covers the contract, not only the class.
        IStockDataHelper helper = new StockDataSqlHelper();
        var hareket = Hareket();

        var insert = Assert.Single(helper.StockHareketInsert(hareket));
        var update = Assert.Single(helper.StockHareketUpdate(hareket));
        var delete = Assert.Single(helper.StockHareketDelete(hareket));

        Assert.StartsWith("INSERT INTO TblStockHareket (", insert.Command);
        // The insert is built without Id, leaving it to the table's identity.
        Assert.DoesNotContain("@Id", insert.Command);
        Assert.StartsWith("UPDATE TblStockHareket SET", update.Command);
        Assert.StartsWith("DELETE FROM TblStockHareket", delete.Command);
        // Same demands the very object, not a copy.
        Assert.All(new[] { insert, update, delete }, exec => Assert.Same(hareket, exec.Item));
    }
}

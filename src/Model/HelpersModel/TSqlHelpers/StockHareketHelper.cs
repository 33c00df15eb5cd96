/*
 * Builds T-SQL batch text that inserts, updates or deletes a StockHareket row; the WithBakiye
 * methods also adjust TblStockBakiye in the same batch. Each method rewrites the OUTPUT clause of
 * the command DatabaseCommandHelper generates so the row's Id, StockId, GirisDepoId, CikisDepoId
 * and old and new Miktar go into the @Updated table variable. The rewritten command is then
 * formatted into one of the two templates. The balance template reads @Yil, and outside delete
 * @StockId, without declaring them, so the caller must bind them.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Telvenor.Data;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order.Model.HelpersModel.TSqlHelpers
{
    public static  class StockHareketHelper
    {
        
        /// <summary>
        /// Filled by AppendFormat with the movement statement as {0} and a balance insert as {1};
        /// any other brace added to this SQL must be doubled, or formatting throws FormatException.
        /// </summary>
        public static  string StockBakiyeInsertCommand 
        {
            get
            {
                // The movement statement fills @Updated, and its values are copied into variables
                // with a missing old quantity read as 0. If no balance row matches the stock, year
                // and GirisDepoId, {1} runs when an Id was captured. Otherwise rows matching
                // RCikisDepoId lose @OldMiktar and rows matching RGirisDepoId gain @NewMiktar,
                // each bumping Revizyon. With @Updated empty, every variable stays NULL, every IF
                // test fails and the batch returns 0.
                return @"
DECLARE @RId bigint;
DECLARE @RStockId bigint;
DECLARE @RGirisDepoId bigint;
DECLARE @RCikisDepoId bigint;
DECLARE @OldMiktar float;
DECLARE @NewMiktar float;

DECLARE @Updated table( RId bigint,
                        RStockId bigint,
                        RGirisDepoId bigint,
                        RCikisDepoId bigint,
                        OldMiktar float,
                        NewMiktar float);


--STOK HAREKET Islemi
{0}
select @RId = RId, @RStockId = RStockId, @RGirisDepoId = RGirisDepoId , @RCikisDepoId = RCikisDepoId, @OldMiktar = ISNULL(OldMiktar,0), @NewMiktar = NewMiktar FROM @Updated

DECLARE @Count int;
SELECT @Count = COUNT(Id) FROM TblStockBakiye where StockId  = @StockId AND Yil = @Yil  AND @RGirisDepoId = RGirisDepoId
IF @Count = 0
BEGIN
	--INSERT BAKIYE
    IF @RId > 0
	BEGIN
        {1}
    END
END
ELSE
BEGIN
	--UPDATE BAKIYE
    IF @RStockId > 0
    BEGIN
        UPDATE TblStockBakiye  SET Bakiye = Bakiye - (@OldMiktar),Revizyon = Revizyon + 1 WHERE StockId = @RStockId AND @RCikisDepoId = RCikisDepoId;
    END

    IF @RStockId > 0
    BEGIN
        UPDATE TblStockBakiye  SET Bakiye = Bakiye + (@NewMiktar),Revizyon = Revizyon + 1 WHERE StockId = @RStockId  AND @RGirisDepoId = RGirisDepoId;
    END
END
SELECT ISNULL(@RId,0)
";
            }
        }
        public static string StockHareketInsertCommand
        {
            get
            {
                return @"
DECLARE @RId bigint;
DECLARE @RStockId bigint;
DECLARE @RGirisDepoId bigint;
DECLARE @RCikisDepoId bigint;
DECLARE @OldMiktar float;
DECLARE @NewMiktar float;

DECLARE @Updated table( RId bigint,
                        RStockId bigint,
                        RGirisDepoId bigint,
                        RCikisDepoId bigint,
                        OldMiktar float,
                        NewMiktar float);


--STOK HAREKET Islemi
{0}
select @RId = RId, @RStockId = RStockId, @RGirisDepoId = RGirisDepoId , @RCikisDepoId = RCikisDepoId, @OldMiktar = ISNULL(OldMiktar,0), @NewMiktar = NewMiktar FROM @Updated

";
            }
        }

        /// <summary>
        /// Returns a StockBakiye, never null, that carries only Miktar as Bakiye; this class passes
        /// it only to TakeInsertCommand for text. The 1 ms delay only makes the call complete
        /// asynchronously.
        /// </summary>
        public static async Task<StockBakiye?> ToStokBakiye<T>(this T ModelEntity)
            where T : StockHareket
        {
            await Task.Delay(TimeSpan.FromMilliseconds(1));
            return new StockBakiye
            {
                Bakiye = ModelEntity.Miktar
            };
        }
        public static async Task<string> InsertWithBakiye<T>(this T ModelEntity)
            where T : StockHareket
        { 
            // Takes effect only if the generated text contains exactly OUTPUT Inserted.Id;
            // otherwise nothing reaches @Updated and no balance changes. The literal 0 is the old
            // quantity, as an insert has none.
            var StockHarInsert = DatabaseCommandHelper.TakeInsertCommand(ModelEntity, false).Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, 0,Inserted.Miktar INTO @Updated");

            StockHarInsert = StockHarInsert.Replace("@Guid", "NEWID()");
            var StockBak = await ToStokBakiye(ModelEntity);
            // The balance insert sends the movement's new quantity, @NewMiktar, in place of @Bakiye.
            var StockBakInsert = DatabaseCommandHelper.TakeInsertCommand(StockBak, false).Replace("@Bakiye", "@NewMiktar");
            StockBakInsert = StockBakInsert.Replace("@Guid", "NEWID()");
            // Removing the OUTPUT clause keeps the balance insert from returning rows, leaving
            // SELECT ISNULL(@RId,0) as the batch's only result set.
            StockBakInsert = StockBakInsert.Replace("OUTPUT Inserted.Id", "");
            StringBuilder sb = new();
            sb.AppendFormat(StockHareketHelper.StockBakiyeInsertCommand, StockHarInsert, StockBakInsert);
            return sb.ToString();
        }
        /// <summary>
        /// Captures Deleted.Miktar as the old quantity. Changing Miktar from 5 to 8 makes
        /// CikisDepoId rows lose 5 and GirisDepoId rows gain 8, while a missing balance row is
        /// inserted with 8.
        /// </summary>
        public static async Task<string> UpdateWithBakiye<T>(this T ModelEntity)
            where T : StockHareket
            {
                var StockHarUpdate = DatabaseCommandHelper.TakeUpdateCommand(ModelEntity).Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id, Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, Deleted.Miktar,Inserted.Miktar INTO @Updated");
                var StockBak = await ModelEntity.ToStokBakiye();
                var StockBakInsert = DatabaseCommandHelper.TakeInsertCommand(StockBak, false).Replace("@Bakiye", "@NewMiktar");
                StockBakInsert = StockBakInsert.Replace("@Guid", "NEWID()");
                StockBakInsert = StockBakInsert.Replace("OUTPUT Inserted.Id", "");
                StringBuilder sb = new();
                sb.AppendFormat(StockHareketHelper.StockBakiyeInsertCommand, StockHarUpdate, StockBakInsert);
                return sb.ToString();
            }
        public static async Task<string> DeleteWithBakiye<T>(this T ModelEntity)
        where T : StockHareket
            {
                var StockHarDelete = DatabaseCommandHelper.TakeDeleteCommand(ModelEntity).Replace("OUTPUT deleted.Id", "OUTPUT deleted.Id, deleted.StockId,deleted.GirisDepoId,deleted.CikisDepoId, Deleted.Miktar,0 INTO @Updated");
                var StockBak = await ModelEntity.ToStokBakiye();
                var StockBakInsert = DatabaseCommandHelper.TakeInsertCommand(StockBak, false).Replace("@Bakiye", "-1 * @OldMiktar").Replace("@StockId", "@RStockId");
                StockBakInsert = StockBakInsert.Replace("@Guid", "NEWID()");
                StockBakInsert = StockBakInsert.Replace("OUTPUT Inserted.Id", "");
                StringBuilder sb = new();
                sb.AppendFormat(StockHareketHelper.StockBakiyeInsertCommand, StockHarDelete, StockBakInsert);
                // Switches the count to @RStockId and CikisDepoId; the search text must match the
                // template exactly, spacing included, or the original count stays without any
                // error.
                sb.Replace("SELECT @Count = COUNT(Id) FROM TblStockBakiye where StockId  = @StockId AND Yil = @Yil  AND @RGirisDepoId = RGirisDepoId", "SELECT @Count = COUNT(Id) FROM TblStockBakiye where StockId = @RStockId AND @RCikisDepoId = RCikisDepoId AND  Yil = @Yil");
                return sb.ToString();
            }

        public static async Task<string> InsertWithNoBakiye<T>(this T ModelEntity)
            where T : StockHareket
            {
                await Task.Delay(TimeSpan.FromMilliseconds(1));
                var StockHarInsert = DatabaseCommandHelper.TakeInsertCommand(ModelEntity, false).Replace("OUTPUT Inserted.Id", "OUTPUT Inserted.Id,Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, 0,Inserted.Miktar INTO @Updated");
                StockHarInsert = StockHarInsert.Replace("@Guid", "NEWID()");

                StringBuilder sb = new();
                sb.AppendFormat(StockHareketHelper.StockHareketInsertCommand, StockHarInsert);
                return sb.ToString();
            }
        public static async Task<string> UpdateWithNoBakiye<T>(this T ModelEntity)
        where T : StockHareket
            {
                var StockHarUpdate = DatabaseCommandHelper.TakeUpdateCommand(ModelEntity).Replace("OUTPUT Inserted.Id","OUTPUT Inserted.Id, Inserted.StockId,Inserted.GirisDepoId,Inserted.CikisDepoId, Deleted.Miktar,Inserted.Miktar INTO @Updated");
                StringBuilder sb = new();
                sb.AppendFormat(StockHareketHelper.StockHareketInsertCommand, StockHarUpdate);
                return await Task.FromResult(sb.ToString());
            }
        public static async Task<string> DeleteWithNoBakiye<T>(this T ModelEntity)
        where T : StockHareket
            {
                var StockHarDelete = DatabaseCommandHelper.TakeDeleteCommand(ModelEntity).Replace("OUTPUT deleted.Id", "OUTPUT deleted.Id, deleted.StockId,deleted.GirisDepoId,deleted.CikisDepoId, Deleted.Miktar,0 INTO @Updated");
                StringBuilder sb = new();
                sb.AppendFormat(StockHareketHelper.StockHareketInsertCommand, StockHarDelete);
                return await Task.FromResult(sb.ToString());

            }


    }

 
}

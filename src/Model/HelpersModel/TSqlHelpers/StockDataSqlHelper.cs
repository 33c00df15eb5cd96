/*
 * Implements IStockDataHelper by returning, for insert, update or delete, a new one-entry list.
 * The TSqlExec in that list pairs the command text that DatabaseCommandHelper generates for the
 * StockHareket with that same object. Unlike StockHareketHelper, no balance statements are added.
 */
using System.Collections.Generic;
using Telvenor.Data;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order.Model.HelpersModel.TSqlHelpers
{
    public class StockDataSqlHelper : IStockDataHelper
    { 
        public List<TSqlExec> StockHareketInsert(StockHareket stockHareket)
        {
            // Each call builds its own list, so a caller adding more commands to it does not
            // change any other result.
            List<TSqlExec> result = new();
            result.Add(new TSqlExec
            {
                Command = DatabaseCommandHelper.TakeInsertCommand(stockHareket, false),
                Item = stockHareket
            });

            return result;
        }
        public List<TSqlExec> StockHareketUpdate(StockHareket stockHareket)
        {
            List<TSqlExec> result = new();
            result.Add(new TSqlExec
            {
                Command = DatabaseCommandHelper.TakeUpdateCommand(stockHareket),
                Item = stockHareket
            });

            return result;
        }
        public List<TSqlExec> StockHareketDelete(StockHareket stockHareket)
        {
            List<TSqlExec> result = new();
            result.Add(new TSqlExec
            {
                Command = DatabaseCommandHelper.TakeDeleteCommand(stockHareket),
                Item = stockHareket
            });

            return result;
        }
    }
}

/*
 * Declares how a StockHareket becomes a list of SQL commands for inserting, updating or deleting
 * it.
 */
using System.Collections.Generic;
using Telvenor.Data;
using GalbeLor.Stock.Model;

namespace GalbeLor.Order.Model.HelpersModel.TSqlHelpers
{
    public interface IStockDataHelper
    {
        List<TSqlExec> StockHareketInsert(StockHareket stockHareket);
        List<TSqlExec> StockHareketUpdate(StockHareket stockHareket);
        List<TSqlExec> StockHareketDelete(StockHareket stockHareket);
    }
}

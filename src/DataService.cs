/*
 * Fetches holding rows through the controller registered in GContext and maps each row to a
 * PositionExportEntity, rethrowing any failure as an OException.
 */
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Service.OP;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    public class DataService
    {
        public List<PositionExportEntity> QueryInfo()
        {

            try
            {
                LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询 grid = GContext.Get<LSControllerOP>().LS_报表持仓维度WEB_txt格式化持仓信息查询.Call(-1);
                // A nonzero ErrorNo marks a failed call; its ErrorInfo travels in the thrown
                // exception.
                if (grid.ErrorNo != 0)
                {
                    throw new OException("持仓信息查询出错", grid.ErrorInfo, true);
                }

                // Only the six fields written by ToString are copied; InterCode, StockType and
                // PositionType keep their defaults.
                var list = grid.Rows.Select(p => new PositionExportEntity()
                {
                    IsinCode = p.IsinCode,
                    HoldingAmount = p.HoldingAmount,
                    IssueCountry = p.IssueCountry,
                    CountryNo = p.CountryNo,
                    EngName = p.EngName,
                    KindClass = p.KindClass,
                }).ToList();

                return list;
            }
            catch (Exception ex)
            {
                // The OException thrown for a nonzero ErrorNo is also caught here and wrapped once
                // more.
                throw new OException("持仓信息查询出错", ex, true);
            }
        }
    }
}

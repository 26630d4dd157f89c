/*
 * Calls the trade-calendar update and query logic services through the LSControllerOP taken from
 * GContext. The first test adds an entry with update type 1, checks for error number 0, and finds
 * the entry again by its unique remark with a date-range query. The second test asks for update
 * type 3 on serial number 987654. It expects a ServiceCallerException that carries the function id
 * and a non-zero error number instead of a result.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicServiceOP;
using Xunit;

namespace O.Tests
{
    /// <summary>S2: a logic service packs its input, reaches the server stand-in by function id, and unpacks the answer or raises the server's error.</summary>
    [Collection("client")]
    public class LogicServiceTests
    {
        [Fact]
        public void AnEntryAddedThroughTheUpdateServiceComesBackFromTheQuery()
        {
            var op = GContext.Get<LSControllerOP>();
            var added = op.LS_资产管理_交易日历更新.Call(new LSINPUT_资产管理_交易日历更新
            {
                UpdateType = 1, FundId = 2, BusinessDate = 20270105, BusinNo = 1, OccurBalance = 120000, Remark = "S2-新增",
            });
            // The add is checked first so that a failed call is reported here rather than as a
            // missing row.
            Assert.Equal(0, added.ErrorNo);

            var found = op.LS_资产管理_交易日历查询.Call(new LSINPUT_资产管理_交易日历查询 { FundId = 2, BeginDate = 20270101, EndDate = 20270110 });

            // The remark is what identifies the new row; Assert.Single fails if no row or several
            // rows carry it.
            var row = Assert.Single(found.Rows, r => r.Remark == "S2-新增");
            Assert.Equal(20270105, row.BusinessDate);
            Assert.Equal(120000, row.OccurBalance);
            Assert.Equal(1, row.BusinNo);
        }

        [Fact]
        public void TheServersErrorComesBackAsTheCallersException()
        {
            var op = GContext.Get<LSControllerOP>();

            var ex = Assert.Throws<ServiceCallerException>(() => op.LS_资产管理_交易日历更新.Call(new LSINPUT_资产管理_交易日历更新
            {
                UpdateType = 3, FundId = 2, SerialNo = 987654,
            }));

            // The exception must name the function that failed, not just carry the error number.
            Assert.Equal(1830515, ex.FunctionId);
            Assert.NotEqual(0, ex.ErrorNo);
        }
    }
}

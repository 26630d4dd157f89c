/*
 * Exercises the trade calendar both through DataService and through TradeCalendarPanel, all in
 * fund 2. Add posts update type 1 and reads the entry back by its remark, so each test uses its
 * own remark and dates. QueryThroughPanel reads the panel's private _list and _presenter by
 * reflection and runs the presenter's query, which fills that list asynchronously. Pump keeps the
 * message loop running while the list fills. The last test exports the panel's grid to .xls and
 * reads it back with NPOI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using O.BizControl.GridControls;
using O.Menu.Manage.TradeCalendar;
using Xunit;

namespace O.Tests
{
    /// <summary>001 trade calendar: T1 query with daily totals, T2–T4 add/modify/delete, T5 export.</summary>
    [Collection("client")]
    public class TradeCalendarTests
    {
        private const int Fund = 2;
        private readonly DataService _service = new DataService();

        /// <summary>
        /// Posts a type 1 (add) operation, then queries that single date and returns the one entry
        /// with this remark; Single fails if the remark is not unique on that date.
        /// </summary>
        private TradeInfo Add(int date, int bizNo, double balance, string remark)
        {
            _service.Operate(new OperateEntity { UpdateType = 1, FundId = Fund, BusinessDate = date, BizNo = bizNo, Balance = balance, Remark = remark });
            return _service.Query(new QueryEntity { FundId = Fund, StartDate = date, EndDate = date }).Single(t => t.Remark == remark);
        }

        /// <summary>Shows the panel in a form, as the main window does, and queries through its own presenter and list.</summary>
        private static List<TradeInfo> QueryThroughPanel(TradeCalendarPanel panel, QueryEntity query)
        {
            new Form { Controls = { panel } }.Show();
            // The field names are looked up by reflection, so renaming _list, _presenter or gvInfo
            // breaks these tests with a null reference.
            var list = (List<TradeInfo>)typeof(TradeCalendarPanel).GetField("_list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            var presenter = (ITradeCalendarPresenter)typeof(TradeCalendarPanel).GetField("_presenter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            presenter.Query(query, list);
            // Waits for the asynchronous query to put at least one item in the list.
            Pump(() => list.Count > 0);
            return list;
        }

        /// <summary>
        /// Pumps messages for up to 200 × 25 ms, about 5 seconds, and returns without error on
        /// timeout, leaving the following asserts to fail.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void QueryShowsEachDaysEntriesBetweenRunningTotals()
        {
            Add(20270202, 1, 300, "T1-in");   // 申购款到账: inflow
            Add(20270203, 2, 100, "T1-out");  // 赎回款支付: outflow
            var query = new QueryEntity { FundId = Fund, StartDate = 20270202, EndDate = 20270203 };
            // The opening balance is taken from the service's own query so the panel's running
            // totals can be checked against it.
            var begin = _service.Query(query)[0].BeginCash;

            var list = QueryThroughPanel(new TradeCalendarPanel(), query);

            // Each day is framed by an inflow-total row, then that day's entries, then an
            // outflow-total row.
            Assert.Equal(new[] { "流入总计：", "申购款到账", "流出总计：", "流入总计：", "赎回款支付", "流出总计：" },
                list.Select(t => t.BizName).ToArray());
            // With opening balance B: the first row shows B, the first day's outflow-total row
            // shows B + 300 after the inflow, and the second day's shows B + 300 − 100.
            Assert.Equal(begin, list[0].Balance);
            Assert.Equal(begin + 300, list[2].Balance);
            Assert.Equal(begin + 300 - 100, list[5].Balance);
        }

        [Fact]
        public void AnEntryIsAddedModifiedAndDeleted()
        {
            var entry = Add(20270210, 5, 40, "T2-add");

            // Type 2 (modify) finds the entry by SerialNo and replaces the balance and remark.
            _service.Operate(new OperateEntity { UpdateType = 2, SerialNo = entry.SerialNo, FundId = Fund, BusinessDate = 20270210, BizNo = 5, Balance = 45, Remark = "T3-modified" });
            var day = new QueryEntity { FundId = Fund, StartDate = 20270210, EndDate = 20270210 };
            var modified = _service.Query(day).Single(t => t.SerialNo == entry.SerialNo);
            Assert.Equal(45, modified.Balance);
            Assert.Equal("T3-modified", modified.Remark);

            // Type 3 (delete) needs only the serial number and the fund.
            _service.Operate(new OperateEntity { UpdateType = 3, SerialNo = entry.SerialNo, FundId = Fund });
            Assert.DoesNotContain(_service.Query(day), t => t.SerialNo == entry.SerialNo);
        }

        [Fact]
        public void TheGridExportsToAnExcelFileThatReadsBack()
        {
            Add(20270215, 1, 77, "T5-export");
            var panel = new TradeCalendarPanel();
            var list = QueryThroughPanel(panel, new QueryEntity { FundId = Fund, StartDate = 20270215, EndDate = 20270215 });
            var grid = (OGridView)typeof(TradeCalendarPanel).GetField("gvInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            // A filled list does not yet mean the grid shows it, so this waits until the grid has
            // a row at the last index.
            Pump(() => grid.GetRow(list.Count - 1) != null);
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            // A .xls file is in the older binary format, which NPOI's HSSFWorkbook reads.
            grid.ExportToXls(file);

            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Every cell of every row is flattened to text so the remark can be found wherever
                // the export placed it.
                var cells = Enumerable.Range(0, sheet.LastRowNum + 1).SelectMany(r => sheet.GetRow(r).Cells).Select(c => c.ToString()).ToList();
                Assert.Contains("T5-export", cells);
            }
        }
    }
}

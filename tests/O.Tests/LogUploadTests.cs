/*
 * Tests for the log-upload screens, run against a live WinForms host and the trading server's
 * in-memory store. L1 puts the upload grid on a shown form and reads the company list. It then
 * focuses the second company and captures the online and offline icon that the operator grid draws
 * for each row. The L2 tests fill the upload form's check boxes and date pickers and click OK,
 * then read the server's client_log_requests table. A valid request must add a row, and a refused
 * one must show one message box and add nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HSUCF.Core;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.Menu.Manage.LogUpload;
using T2Server;
using Xunit;

namespace O.Tests
{
    /// <summary>002 log upload: L1 companies and their operators' online state, L2 the upload request and its date checks.</summary>
    [Collection("client")]
    public class LogUploadTests
    {
        /// <summary>
        /// Controls.Find searches every nested child, and Single throws if no control or more than
        /// one control has the name, so renaming or duplicating a control fails the test here.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Each upload request the server receives is expected as a row here. The cast assumes the
        /// T2 context's server is a TradingServer.
        /// </summary>
        private static DataTable Requests
        {
            get { return ((TradingServer)UcfContext.T2.Server).Store.Tables["client_log_requests"]; }
        }

        /// <summary>Runs the action, closing each message box it shows; answers how many it showed.</summary>
        private static int ClosingTips(Action action)
        {
            int tips = 0;
            // A WinForms timer ticks on the UI thread only while messages are pumped, which is
            // while a message box runs its own modal loop inside action(). Disposing it stops the
            // ticks once action returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList snapshots the modal forms first, because closing them changes
                    // OpenForms while it is being walked.
                    foreach (var tip in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { tip.Close(); tips++; }
                };
                timer.Start();
                action();
            }
            return tips;
        }

        [Fact]
        public void L1_CompaniesThenAPickedCompanysOperatorsWithTheirOnlineIcons()
        {
            using (var host = new Form { Width = 900 })
            {
                var view = new ClientGetLogGrid { Dock = DockStyle.Fill };
                host.Controls.Add(view);
                // The host is shown so that the grids exist and can paint; the icons are only
                // captured when the operator grid repaints.
                host.Show();
                var companies = (OGridView)Find<OGridControl>(view, "gcListLeft").MainView;
                var gcOperators = Find<OGridControl>(view, "gcListRight");
                var operators = (OGridView)gcOperators.MainView;

                // Cell values are compared as boxed objects, so the CompanyID column must hold int
                // values 1 and 2.
                Assert.Equal(new object[] { 1, 2 }, Enumerable.Range(0, companies.RowCount).Select(i => companies.GetRowCellValue(i, "CompanyID")));
                // Focusing row 1 (company 2) is what loads that company's operators into the
                // right-hand grid.
                companies.FocusedRowHandle = 1;
                var icons = new Dictionary<int, Tuple<OSkinManager.ImageSetEnum, string>>();
                // Entries are keyed by row handle, so the last paint of a row wins.
                operators.ImageCellCustomImage += (s, e) => icons[e.RowHandle] = Tuple.Create(e.ImageEnum, e.DisplayText);
                // Refresh invalidates the grid and DoEvents lets it repaint, which raises
                // ImageCellCustomImage for each operator row.
                gcOperators.Refresh();
                Application.DoEvents();

                Assert.Equal(new object[] { 2001, 2002 }, Enumerable.Range(0, operators.RowCount).Select(i => operators.GetRowCellValue(i, "OperatorNo")));
                Assert.Equal(Tuple.Create(OSkinManager.ImageSetEnum.Online, "在线"), icons[0]);
                Assert.Equal(Tuple.Create(OSkinManager.ImageSetEnum.OffLine, "离线"), icons[1]);
            }
        }

        [Fact]
        public void L2_AnOnlineOperatorsClientIsAskedForTheChosenLogsAndDates()
        {
            // Company and operator are passed as strings "2" and "2001", but the stored request
            // holds them as ints 2 and 2001.
            using (var form = new UpLoadLogForm("2", "2001"))
            {
                form.Show();
                Find<OCheckBox>(form, "t2").Checked = true;
                Find<OCheckBox>(form, "ulog").Checked = false;
                Find<OCheckBox>(form, "windows").Checked = true;
                Find<OCheckBox>(form, "getFileSysOk").Checked = false;
                // Picker dates reach the request as yyyyMMdd ints, for example 2024-03-01 becomes
                // 20240301.
                Find<OLabelDateTimePicker>(form, "lbdt_startdata").Value = new DateTime(2024, 3, 1);
                Find<OLabelDateTimePicker>(form, "lbdt_enddata").Value = new DateTime(2024, 3, 5);

                Find<OFlatButtonH30>(form, "btnOK").PerformClick();

                // The newest row is taken to be the request from this click, so rows must be
                // appended at the end.
                var sent = Requests.Rows[Requests.Rows.Count - 1];
                Assert.Equal(new object[] { 2, 2001, "_tokimeki_t2_system_", 20240301, 20240305, "2" },
                    new[] { sent["company_id"], sent["operator_no"], sent["log_type_list"], sent["begin_date"], sent["end_date"], sent["builtin_flag"] });
            }
        }

        [Theory]
        [InlineData(0, -1)]
        [InlineData(0, 1)]
        public void L2_ARangeThatRunsBackwardOrEndsAfterTodayIsRefused(int startDays, int endDays)
        {
            using (var form = new UpLoadLogForm("2", "2001"))
            {
                form.Show();
                Find<OLabelDateTimePicker>(form, "lbdt_startdata").Value = DateTime.Today.AddDays(startDays);
                Find<OLabelDateTimePicker>(form, "lbdt_enddata").Value = DateTime.Today.AddDays(endDays);
                // The count before the click lets the test prove that a refused range adds no
                // request row.
                int before = Requests.Rows.Count;

                // The click shows a modal message box; ClosingTips closes it so the click can
                // return, and counts it.
                int tips = ClosingTips(() => Find<OFlatButtonH30>(form, "btnOK").PerformClick());

                Assert.Equal(1, tips);
                Assert.Equal(before, Requests.Rows.Count);
            }
        }
    }
}

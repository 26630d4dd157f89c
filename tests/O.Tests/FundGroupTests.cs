/*
 * Exercises the fund-group dialog and the strategy-remark recorder against the in-process server.
 * The dialog is opened directly (or once through the main menu), and the view's groups are read
 * from its private _list. Private click handlers are invoked by reflection and grid cells are
 * edited in place. Message boxes are answered by a polling timer that also collects their texts.
 * Weight files are written and read with NPOI. One test adds rows to the server store's tables and
 * removes them in finally; the last drives the recorder's singleton and checks both its local XML
 * file and the server's table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using O.FundGroupCommon;
using Xunit;

namespace O.Tests
{
    /// <summary>
    /// 007/010 fund groups: G1 load, G2 edit and save, G3 import and G4 export of weights, through
    /// 010's FundGroupSetDialog as the start's menu opens it; G5 007's strategy-remark recorder.
    /// The view's message boxes are answered as a user would.
    /// </summary>
    [Collection("client")]
    public class FundGroupTests
    {
        /// <summary>
        /// Get and Call find only instance non-public members, and only those declared on the
        /// runtime type itself.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Opens the dialog as the menu does and waits for its groups.</summary>
        private static FundGroupSetView Open(out FundGroupSetDialog dialog)
        {
            dialog = new FundGroupSetDialog(0, "投资组管理", GroupType.ALL_VALUE);
            dialog.Show();
            // Single: the view must be a direct child of the dialog.
            var view = dialog.Controls.OfType<FundGroupSetView>().Single();
            // Groups load asynchronously; the view is used only once _list is non-empty.
            Pump(() => Groups(view).Count > 0);
            return view;
        }

        private static T Get<T>(object owner, string field)
        {
            // No base types are searched, unlike the other test class's Get; a missing field ends
            // in a NullReferenceException.
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            // The handlers are invoked with their (sender, EventArgs) arguments given explicitly.
            owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        private static List<IFundGroupSetData> Groups(FundGroupSetView view)
        {
            // _list is the view's own list, so reads made after an edit see the change.
            return Get<List<IFundGroupSetData>>(view, "_list");
        }

        private static FundGroupSetData Group(FundGroupSetView view, string name)
        {
            // Single fails if two groups share the name or none has it.
            return Groups(view).OfType<FundGroupSetData>().Single(g => g.FundGroupName == name);
        }

        private static void Pump(Func<bool> done)
        {
            // Up to 400 rounds with 25 ms sleeps, about 10 s plus event time; it returns without
            // failing, so the assertion that follows reports the timeout.
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Answers every message box shown from now on with the answers in order (the last one
        /// for the rest); returns their texts as shown. Stop() it after.
        /// </summary>
        private static List<string> Answer(out System.Windows.Forms.Timer timer, params DialogResult[] answers)
        {
            var texts = new List<string>();
            timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only the first visible message box is handled on each tick.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                // A box already answered but not yet closed is skipped, so each box is counted
                // once.
                if (box == null || box.DialogResult != DialogResult.None) return;
                texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                // Count is already incremented here, so the first box gets answers[0]; with three
                // answers, the fourth and any later box get answers[2].
                box.DialogResult = answers[Math.Min(texts.Count, answers.Length) - 1];
            };
            timer.Start();
            return texts;
        }

        /// <summary>Focuses a group's cell of a column in the tree and clicks it, the mouse over it.</summary>
        private static void ClickTreeCell(FundGroupSetView view, string group, string field)
        {
            var tree = Get<TreeList>(view, "tlstGroup");
            // TreeList keeps a private DataGridView in _grid; cells are addressed through it.
            var grid = (DataGridView)typeof(TreeList).GetField("_grid", Private).GetValue(tree);
            // The grid row is taken to be the group's index in _list.
            int row = Groups(view).IndexOf(Group(view, group));
            int column = grid.Columns[field].Index;
            grid.CurrentCell = grid.Rows[row].Cells[column];
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            // The cursor is put at the cell's centre, e.g. X 40 and width 60 gives 70, before the
            // click handler runs.
            Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            // The handler is invoked directly rather than through a real mouse click.
            Call(view, "tlstGroup_Click", tree, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Edits a cell of the chosen group's members as its editor does.</summary>
        private static void EditWeight(FundGroupSetView view, int row, string field, string value)
        {
            var grid = Get<ColumnView>(view, "selectedGroupView");
            grid.FocusedRowHandle = row;
            // The value is passed as text, the way the cell's editor would pass it.
            grid.EditRowCellValue(row, grid.Columns[field], value);
        }

        private static void Focus(FundGroupSetView view, string group)
        {
            var tree = Get<TreeList>(view, "tlstGroup");
            // The tree node's ID is taken to be the group's index in _list.
            tree.FocusedNode = tree.FindNodeByID(Groups(view).IndexOf(Group(view, group)));
        }

        [Fact]
        public void GroupsAreCopiedDeletedRenamedWithMembersAndWeightsSaved()
        {
            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            // 稳健组合 starts with two members, weighted 1 and 2, so the group being deleted later is
            // known to be loaded.
            Assert.Equal(new[] { 1d, 2 }, Group(view, "稳健组合").FundAssetList.Select(p => p.Multiple).ToArray());
            // A click on the Copy column adds a group whose name starts with "沪深核心组_复制".
            ClickTreeCell(view, "沪深核心组", "Copy");
            var copy = Groups(view).OfType<FundGroupSetData>().Single(g => g.FundGroupName.StartsWith("沪深核心组_复制"));
            Focus(view, copy.FundGroupName);
            // The copy keeps the source's two members and its one waiting member.
            Assert.Equal(2, copy.FundAssetList.Count);
            Assert.Single(copy.WaitFundAssetList);

            Get<ColumnView>(view, "waitingGroupView").FocusedRowHandle = 0;
            // Moves the focused first waiting member into the copy's members, where it becomes row
            // 0.
            Call(view, "btnAdd_Click", null, EventArgs.Empty);
            EditWeight(view, 0, "Multiple", "2.5");
            EditWeight(view, 0, "AmountMultiple", "4");

            System.Windows.Forms.Timer answering;
            // Yes answers both the delete question and the save question.
            var answered = Answer(out answering, DialogResult.Yes);
            ClickTreeCell(view, "稳健组合", "Delete");
            Call(view, "btnSave_Click", null, EventArgs.Empty);
            // A successful save sets the dialog's DialogResult to OK.
            Pump(() => dialog.DialogResult == DialogResult.OK);
            answering.Stop();
            Assert.Equal(new[] { "确定要删除该组合吗？", "确定要保存组合设置吗？" }, answered.ToArray());
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            dialog.Close();

            // Reopening reloads from the server, so the values checked are the ones the save
            // stored.
            view = Open(out dialog);
            var saved = Group(view, copy.FundGroupName);
            // The added 121 comes first with 2.5 and AmountMultiple 4; the copied 111 and 211 keep
            // 1.5 and 3.
            Assert.Equal(new[] { 121, 111, 211 }, saved.FundAssetList.Select(p => p.CombiID).ToArray());
            Assert.Equal(new[] { 2.5, 1.5, 3 }, saved.FundAssetList.Select(p => p.Multiple).ToArray());
            Assert.Equal(4, saved.FundAssetList[0].AmountMultiple);
            Assert.DoesNotContain(Groups(view), g => g.FundGroupName == "稳健组合");
            dialog.Close();
        }

        [Fact]
        public void TheMenuOpensTheDialogListingTheOperatorsGroupsWithMembersAndWeights()
        {
            string[] names = null;
            FundGroupSetData core = null;
            // The timer reads the dialog from within its loop; the assertions after the using
            // block need names and core set before PerformClick returns.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FundGroupSetDialog>().FirstOrDefault();
                var view = dialog == null ? null : dialog.Controls.OfType<FundGroupSetView>().Single();
                if (view == null || Groups(view).Count == 0) return;
                // Stopped first, so the rest of the tick runs only once.
                timer.Stop();
                names = Groups(view).Select(g => g.FundGroupName).ToArray();
                core = Group(view, "沪深核心组");
                dialog.Close();
            };
            // The main window is never shown; only its menu strip is used.
            using (var main = new O.Client.MainForm())
            {
                timer.Start();
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "管理")
                    .DropDownItems.OfType<ToolStripItem>().Single(m => m.Text == "投资组管理").PerformClick();
            }

            // Ten groups carry the name "全部".
            Assert.Equal(10, names.Count(n => n == "全部"));
            Assert.Contains("期货公共组", names);
            Assert.Equal(new[] { 111, 211 }, core.FundAssetList.Select(p => p.CombiID).ToArray());
            Assert.Equal(new[] { 1.5, 3 }, core.FundAssetList.Select(p => p.Multiple).ToArray());
            Assert.Equal("委托管理-沪深", core.FundGroupType);
            Assert.Equal(new[] { 121 }, core.WaitFundAssetList.Select(p => p.CombiID).ToArray());
        }

        [Fact]
        public void AStoredAllGroupWithNoCombiListAndTwoConfigRowsForACombiLoadsThatCombiWithDefaultWeights()
        {
            // The in-process server keeps its data in a DataSet; rows are added under a lock on
            // it.
            var store = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store;
            DataRow group;
            DataRow[] configs;
            lock (store)
            {
                // Group 90, named "全部沪深", is stored without a combi list.
                group = store.Tables["fundgroups"].Rows.Add(90, 1, 1001, -1, "全部沪深", "1");
                // Three config rows for group 90: combis 111, 111 and 121, with last values 2, 3
                // and 4 (2 plus the index).
                configs = new[] { 111, 111, 121 }.Select((c, i) => store.Tables["fundgroup_configs"].Rows.Add(90, c, 2 + i)).ToArray();
            }
            // The finally block removes the rows even when an assertion fails, so the other tests
            // see the store unchanged.
            try
            {
                System.Windows.Forms.Timer answering;
                // Any message box is answered OK, and the test then asserts that none appeared.
                var shown = Answer(out answering, DialogResult.OK);
                FundGroupSetDialog dialog;
                var view = Open(out dialog);
                answering.Stop();
                var all = Groups(view).OfType<FundGroupSetData>().FirstOrDefault(g => g.FundGroupName == "全部沪深");
                dialog.Close();

                Assert.Empty(shown);
                // 111 loads once despite its two config rows, and 211 is loaded too, although no
                // config row names it.
                Assert.Equal(new[] { 111, 121, 211 }, all.FundAssetList.Select(p => p.CombiID).OrderBy(c => c).ToArray());
                // With the rows above, 111 loads with Multiple 100 and 121 with 4.
                Assert.Equal(new[] { 100d, 4 }, all.FundAssetList.Where(p => p.CombiID != 211).OrderBy(p => p.CombiID).Select(p => p.Multiple).ToArray());
            }
            finally
            {
                lock (store)
                {
                    store.Tables["fundgroups"].Rows.Remove(group);
                    foreach (var config in configs) store.Tables["fundgroup_configs"].Rows.Remove(config);
                }
            }
        }

        [Fact]
        public void ARenameToAnotherGroupsNameCommittedWithEnterIsRefusedAndUndoneAndTheTreeTakesTheNextClick()
        {
            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            var grid = (DataGridView)typeof(TreeList).GetField("_grid", Private).GetValue(Get<TreeList>(view, "tlstGroup"));
            int row = Groups(view).IndexOf(Group(view, "沪深核心组"));
            // The name cell of 沪深核心组 is made current and then edited.
            grid.CurrentCell = grid.Rows[row].Cells[FundGroupSetColumns.Name];
            grid.BeginEdit(true);
            // Typing another group's name makes the name a duplicate.
            grid.EditingControl.Text = "期货公共组";
            System.Windows.Forms.Timer answering;
            var tips = Answer(out answering, DialogResult.OK);
            // Enter commits the edit through the grid's own dialog-key handling.
            Press(grid, Keys.Enter);
            // Moving to row 0 is the next click the tree must accept after the refusal.
            grid.CurrentCell = grid.Rows[0].Cells[FundGroupSetColumns.Name];
            Application.DoEvents();
            answering.Stop();
            // The cell is read before the dialog closes.
            var shown = grid.Rows[row].Cells[FundGroupSetColumns.Name].Value;
            dialog.Close();

            Assert.Equal("组合名称“期货公共组”已存在！", tips.Single());
            Assert.Equal("沪深核心组", Groups(view)[row].FundGroupName);
            Assert.Equal("沪深核心组", shown);
        }

        [Fact]
        public void ANewGroupWithMembersAndWeightsTypedWithEnterAndTabIsSavedAndShownAgain()
        {
            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            // The new group is appended last to _list.
            Call(view, "btnNewGroup_Click", null, EventArgs.Empty);
            var group = (FundGroupSetData)Groups(view).Last();
            // Moves every waiting member into the new group.
            Call(view, "btnAddAll_Click", null, EventArgs.Empty);
            var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetProperty("Grid", Private)
                .GetValue(Get<DevExpress.XtraGrid.GridControl>(view, "selectedGroup"));
            // Set only by the fallback timer, so false means the edits and the save finished
            // within 10 s.
            bool frozen = false;
            // Were the dialog frozen, its queue would never empty: in 10 s the edit is ended from outside.
            using (new System.Threading.Timer(_ => grid.BeginInvoke(new Action(() => { frozen = true; grid.EndEdit(); })), null, 10000, Timeout.Infinite))
            {
                // Editing starts at row 0's Multiple.
                grid.CurrentCell = grid.Rows[0].Cells["Multiple"];
                grid.BeginEdit(true);
                // Traced: 2.5 goes into row 0's Multiple, Enter moves to row 1's Multiple, which
                // gets 4, and Tab moves to row 1's AmountMultiple, which gets 6; the cells left
                // untouched stay 100.
                Type(grid, 2.5m, Keys.Enter);
                Type(grid, 4, Keys.Tab);
                Type(grid, 6, Keys.Enter);
                System.Windows.Forms.Timer answering;
                // Yes answers the save question.
                Answer(out answering, DialogResult.Yes);
                Call(view, "btnSave_Click", null, EventArgs.Empty);
                Pump(() => dialog.DialogResult == DialogResult.OK);
                answering.Stop();
            }
            dialog.Close();
            Assert.False(frozen);

            // Reopening reads the group back from the server.
            view = Open(out dialog);
            var saved = Group(view, group.FundGroupName);
            dialog.Close();
            Assert.Equal("委托管理-沪深", saved.FundGroupType);
            Assert.Equal(new[] { 111, 121, 211 }, saved.FundAssetList.Select(p => p.CombiID).OrderBy(c => c).ToArray());
            Assert.Equal(new[] { 2.5, 4, 100 }, saved.FundAssetList.Select(p => p.Multiple).ToArray());
            Assert.Equal(new[] { 100, 6, 100d }, saved.FundAssetList.Select(p => p.AmountMultiple).ToArray());
        }

        /// <summary>Types a value into the cell's spin editor (it has the keys as the edit starts) and commits it with a key.</summary>
        private static void Type(DataGridView grid, decimal value, Keys key)
        {
            // The editor must hold the focus, or the key sent after the value would not reach it.
            Assert.True(grid.EditingControl.ContainsFocus);
            ((DevExpress.XtraEditors.SpinEdit)grid.EditingControl).Value = value;
            // The key both commits the value and moves the current cell.
            Press(grid, key);
        }

        private static void Press(DataGridView grid, Keys key)
        {
            // ProcessDialogKey is protected, so it is invoked by reflection, just as a pressed
            // Enter or Tab is handled.
            typeof(DataGridView).GetMethod("ProcessDialogKey", Private).Invoke(grid, new object[] { key });
        }

        [Fact]
        public void WeightsImportedFromAnXlsLandOnTheMatchingMembers()
        {
            // A new GUID in the temp file name keeps runs apart.
            var file = Path.Combine(Path.GetTempPath(), "fundgroup-import-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // A header row and three data rows; the third fund is not a member of 沪深核心组.
            var rows = new[]
            {
                new object[] { "基金名称", "资产名称", "数量/单位净值", "金额/资产净值", "基金份额/单位净值" },
                new object[] { "债券增强二号", "债券增强二号单元", 7d, 3d, 1d },
                new object[] { "稳健收益一号", "稳健一号股票单元", 6d, 2d, 1d },
                new object[] { "成长精选三号", "成长精选三号单元", 9d, 9d, 9d },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Doubles become numeric cells and everything else string cells.
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]);
                    else row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            using (var stream = File.Create(file)) book.Write(stream);

            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            // The import is applied to the focused group.
            Focus(view, "沪深核心组");
            var picker = new System.Windows.Forms.Timer { Interval = 50 };
            picker.Tick += (s, e) =>
            {
                // The tick does nothing until the import dialog is open.
                var import = Application.OpenForms.OfType<FundGroupImportDialog>().FirstOrDefault();
                if (import == null) return;
                // Stopped first, so the file is filled in only once.
                picker.Stop();
                Get<AMF.BaseControlWF.OLabelTextBox>(import, "lblFundGroupImport").Value = file;
                Get<Button>(import, "btnOK").PerformClick();
            };
            picker.Start();
            System.Windows.Forms.Timer answering;
            var tips = Answer(out answering, DialogResult.OK);
            // The import dialog and the tip are both handled while this call runs.
            Call(view, "btnWeightImport_Click", null, EventArgs.Empty);
            answering.Stop();
            var members = Group(view, "沪深核心组").FundAssetList;
            dialog.Close();

            // Two of the three data rows matched members.
            Assert.Equal("共读取EXCEL表单2行与组合匹配", tips.Single());
            // Members are in the order 稳健收益一号 then 债券增强二号, so the file's 6/2/1 and 7/3/1 appear in
            // that order.
            Assert.Equal(new[] { 6d, 7 }, members.Select(p => p.Multiple).ToArray());
            Assert.Equal(new[] { 2d, 3 }, members.Select(p => p.AmountMultiple).ToArray());
            Assert.Equal(new[] { 1d, 1 }, members.Select(p => p.FundMultiple).ToArray());
        }

        [Fact]
        public void WeightsAreExportedToAnXlsThatReadsBack()
        {
            var file = Path.Combine(Path.GetTempPath(), "fundgroup-export-" + Guid.NewGuid().ToString("N") + ".xls");
            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            Focus(view, "沪深核心组");
            // The private GetDataTable builds the table of the focused group's weights.
            var table = (System.Data.DataTable)typeof(FundGroupSetView).GetMethod("GetDataTable", Private).Invoke(view, null);
            view.SaveTableToXls(file, table);
            var members = Group(view, "沪深核心组").FundAssetList;
            dialog.Close();

            ISheet sheet;
            using (var stream = File.OpenRead(file)) sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
            // Reads row r's five cells as strings.
            Func<int, string[]> row = r => Enumerable.Range(0, 5).Select(c => sheet.GetRow(r).GetCell(c).StringCellValue).ToArray();
            Assert.Equal(new[] { "基金名称", "资产名称", "数量/单位净值", "金额/资产净值", "基金份额/单位净值" }, row(0));
            // Each weight is written as a tab followed by its text, e.g. 1.5 becomes "\t1.5".
            Func<FundAssetPairMix, string[]> weights = p => new[] { p.Multiple, p.AmountMultiple, p.FundMultiple }.Select(w => "\t" + w).ToArray();
            Assert.Equal(new[] { "\t稳健收益一号", "\t稳健一号股票单元" }.Concat(weights(members[0])), row(1));
            Assert.Equal(new[] { "\t债券增强二号", "\t债券增强二号单元" }.Concat(weights(members[1])), row(2));
            Assert.Equal("\t1.5", row(1)[2]);
            // LastRowNum is zero-based: 2 means the header and two member rows.
            Assert.Equal(2, sheet.LastRowNum);
        }

        [Fact]
        public void WeightsExportedOverAnOlderFileLeaveNoneOfItsRows()
        {
            var file = Path.Combine(Path.GetTempPath(), "fundgroup-export-" + Guid.NewGuid().ToString("N") + ".xls");
            var older = new HSSFWorkbook();
            var oldSheet = older.CreateSheet("Sheet1");
            // The older file has rows 0 to 4: a header and four data rows.
            for (int r = 0; r < 5; r++) oldSheet.CreateRow(r).CreateCell(0).SetCellValue(r == 0 ? "基金名称" : "\t成长精选三号");
            using (var stream = File.Create(file)) older.Write(stream);

            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            Focus(view, "沪深核心组");
            var table = (System.Data.DataTable)typeof(FundGroupSetView).GetMethod("GetDataTable", Private).Invoke(view, null);
            view.SaveTableToXls(file, table);
            dialog.Close();

            ISheet sheet;
            using (var stream = File.OpenRead(file)) sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
            // A LastRowNum of 2 means the older rows 3 and 4 were not left behind.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal("\t稳健收益一号", sheet.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("\t债券增强二号", sheet.GetRow(2).GetCell(0).StringCellValue);
        }

        [Fact]
        public void TheRecorderTheStartMadeSendsAFailedStrategyRemarkAgainOnItsTimer()
        {
            // The start made the recorder, whose timer runs RestartFailOption.
            var tool = (O.BizControl.Common.StrategyRemarkTool)typeof(O.BizControl.Common.StrategyRemarkTool)
                .GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The recorder singleton must already exist before it is driven.
            Assert.NotNull(tool);
            // The recorder keeps its entries in StrategyRemarkInfo.xml under the local config
            // path.
            var file = Path.Combine(AMF.GlobalContext.GContext.Get<AMF.GlobalContext.IAppPath>().LocalConfigPath, "StrategyRemarkInfo.xml");
            // No file reads as an empty string, so the waits below simply keep polling.
            Func<string> saved = () => File.Exists(file) ? File.ReadAllText(file) : "";

            // 9102 replaced algorithm order 9101, whose remark is not recorded yet: refused, kept to retry.
            tool.EntrustTypeAddChangeAsync(new O.BizControl.Common.StrategyRemarkInfoEntity { EntrustSerialNo = 9102, OriginalEntrustSerialNo = 9101, BizType = 3 });
            // Waits until the change for 9102 is written locally.
            Pump(() => saved().Contains("<EntrustSerialNo>9102</EntrustSerialNo>"));
            // A false SyncFlag marks an entry the server refused and the recorder keeps to retry.
            Assert.Contains("<SyncFlag>false</SyncFlag>", saved());

            tool.EntrustTypeAddAsync(new O.BizControl.Common.StrategyRemarkInfoEntity { EntrustSerialNo = 9101, BizType = 3, StrategyRemark = "算法T0" });
            // Waits until the server holds 9101's remark, which the retry needs.
            Pump(() => Remark(9101) != null);
            // The retry is invoked directly instead of waiting for the recorder's own timer.
            Call(tool, "RestartFailOption");
            Pump(() => saved().Contains("<SyncFlag>true</SyncFlag>"));

            Assert.Contains("<SyncFlag>true</SyncFlag>", saved());
            // After the retry, 9102 carries the remark recorded for 9101.
            Assert.Equal("算法T0", Remark(9102));
        }

        /// <summary>The strategy remark the server holds for an entrust, or null.</summary>
        private static string Remark(int entrustSerialNo)
        {
            // The strategy_remarks table of the in-process server's store.
            var table = ((T2Server.TradingServer)HSUCF.Core.UcfContext.T2.Server).Store.Tables["strategy_remarks"];
            // The table is locked while its rows are read.
            lock (table)
                return table.Rows.Cast<DataRow>().Where(r => (int)r["entrust_serial_no"] == entrustSerialNo)
                    .Select(r => (string)r["strategy_remark"]).FirstOrDefault();
        }
    }
}

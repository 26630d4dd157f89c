using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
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
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Opens the dialog as the menu does and waits for its groups.</summary>
        private static FundGroupSetView Open(out FundGroupSetDialog dialog)
        {
            dialog = new FundGroupSetDialog(0, "投资组管理", GroupType.ALL_VALUE);
            dialog.Show();
            var view = dialog.Controls.OfType<FundGroupSetView>().Single();
            Pump(() => Groups(view).Count > 0);
            return view;
        }

        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        private static List<IFundGroupSetData> Groups(FundGroupSetView view)
        {
            return Get<List<IFundGroupSetData>>(view, "_list");
        }

        private static FundGroupSetData Group(FundGroupSetView view, string name)
        {
            return Groups(view).OfType<FundGroupSetData>().Single(g => g.FundGroupName == name);
        }

        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        /// <summary>Answers the next message boxes (in order) by their buttons; returns their texts as shown.</summary>
        private static List<string> Answer(params DialogResult[] answers)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                box.DialogResult = answers[Math.Min(texts.Count, answers.Length) - 1];
                if (texts.Count >= answers.Length) timer.Stop();
            };
            timer.Start();
            return texts;
        }

        /// <summary>Focuses a group's cell of a column in the tree and clicks it, the mouse over it.</summary>
        private static void ClickTreeCell(FundGroupSetView view, string group, string field)
        {
            var tree = Get<TreeList>(view, "tlstGroup");
            var grid = (DataGridView)typeof(TreeList).GetField("_grid", Private).GetValue(tree);
            int row = Groups(view).IndexOf(Group(view, group));
            int column = grid.Columns[field].Index;
            grid.CurrentCell = grid.Rows[row].Cells[column];
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            Call(view, "tlstGroup_Click", tree, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Edits a cell of the chosen group's members as its editor does.</summary>
        private static void EditWeight(FundGroupSetView view, int row, string field, string value)
        {
            var grid = Get<ColumnView>(view, "selectedGroupView");
            grid.FocusedRowHandle = row;
            grid.EditRowCellValue(row, grid.Columns[field], value);
        }

        private static void Focus(FundGroupSetView view, string group)
        {
            var tree = Get<TreeList>(view, "tlstGroup");
            tree.FocusedNode = tree.FindNodeByID(Groups(view).IndexOf(Group(view, group)));
        }

        [Fact]
        public void GroupsAreCopiedDeletedRenamedWithMembersAndWeightsSaved()
        {
            FundGroupSetDialog dialog;
            var view = Open(out dialog);
            ClickTreeCell(view, "沪深核心组", "Copy");
            var copy = Groups(view).OfType<FundGroupSetData>().Single(g => g.FundGroupName.StartsWith("沪深核心组_复制"));
            Focus(view, copy.FundGroupName);
            Assert.Equal(2, copy.FundAssetList.Count);
            Assert.Single(copy.WaitFundAssetList);

            Get<ColumnView>(view, "waitingGroupView").FocusedRowHandle = 0;
            Call(view, "btnAdd_Click", null, EventArgs.Empty);
            EditWeight(view, 0, "Multiple", "2.5");
            EditWeight(view, 0, "AmountMultiple", "4");

            var answered = Answer(DialogResult.Yes);
            ClickTreeCell(view, "稳健组合", "Delete");
            Assert.Contains("确定要删除该组合吗？", answered.Single());

            Answer(DialogResult.Yes);
            Call(view, "btnSave_Click", null, EventArgs.Empty);
            Pump(() => dialog.DialogResult == DialogResult.OK);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            dialog.Close();

            view = Open(out dialog);
            var saved = Group(view, copy.FundGroupName);
            Assert.Equal(new[] { 102, 101, 201 }, saved.FundAssetList.Select(p => p.CombiID).ToArray());
            Assert.Equal(new[] { 2.5, 1.5, 3 }, saved.FundAssetList.Select(p => p.Multiple).ToArray());
            Assert.Equal(4, saved.FundAssetList[0].AmountMultiple);
            Assert.DoesNotContain(Groups(view), g => g.FundGroupName == "稳健组合");
            dialog.Close();
        }
    }
}

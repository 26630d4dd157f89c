using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.FixBizCommon
{
    /// <summary>
    /// Shows the risk rules an order or a trial touched and lets the user decide: a rule that
    /// forbids (WarnOperation 2) stops the order; one that only warns (1) lets the user go on.
    /// </summary>
    public static class RuleJudge
    {
        public const int WarnOnly = 1;
        public const int Forbid = 2;

        /// <summary>
        /// Whether to go on with the orders (count of them) after the rules they touched: false when
        /// a rule forbids or the user declines; true without asking when no rule was touched.
        /// </summary>
        public static bool Judge(List<RuleInfo> rules, int count, bool allSuccessOrAllFail, TriggerRuleSource trigger, IWin32Window owner,
            bool focusGoingOn = true, string directionHeader = "方向", string amountHeader = "数量", string priceHeader = "价格", string noun = "指令")
        {
            if (rules == null || rules.Count == 0) return true;
            var forbids = rules.Any(r => r.WarnOperation == Forbid);
            using (var form = new RuleForm(rules, Message(rules, count, noun, forbids), directionHeader, amountHeader, priceHeader, !forbids, focusGoingOn))
            {
                return form.ShowDialog(owner) == DialogResult.OK && !forbids;
            }
        }

        /// <summary>Shows the rules a trial touched; nothing is placed, so there is nothing to decide.</summary>
        public static void JudgeForPreview(List<RuleInfo> rules, int count, bool allSuccessOrAllFail, TriggerRuleSource trigger, IWin32Window owner,
            string directionHeader = "方向", string amountHeader = "数量", string priceHeader = "价格", string noun = "指令")
        {
            if (rules == null || rules.Count == 0) return;
            using (var form = new RuleForm(rules, Message(rules, count, noun, rules.Any(r => r.WarnOperation == Forbid)), directionHeader, amountHeader, priceHeader, false, false))
            {
                form.ShowDialog(owner);
            }
        }

        private static string Message(List<RuleInfo> rules, int count, string noun, bool forbids)
        {
            var touched = rules.Select(r => r.RiskSerialNo).Distinct().Count();
            if (forbids)
                return count <= 1 ? string.Format("本次{0}触发禁止规则，无法继续执行。", noun)
                    : string.Format("共{0}笔{1}，其中{2}笔{1}触发禁止规则，无法继续执行。", count, noun, rules.Where(r => r.WarnOperation == Forbid).Select(r => r.RiskSerialNo).Distinct().Count());
            return count <= 1 ? string.Format("本次{0}触发预警规则，确认以上预警后继续。", noun)
                : string.Format("共{0}笔{1}，其中{2}笔{1}触发预警规则，确认以上预警后继续。", count, noun, touched);
        }

        /// <summary>The rules in a grid under the message, with 继续 (when the user may go on) and 取消.</summary>
        private class RuleForm : FlatForm
        {
            public RuleForm(List<RuleInfo> rules, string message, string directionHeader, string amountHeader, string priceHeader, bool canGoOn, bool focusGoingOn)
            {
                Text = "风控提示";
                ClientSize = new Size(820, 320);
                FormBorderStyle = FormBorderStyle.Sizable;
                var grid = new OGridControl { Dock = DockStyle.Fill };
                var view = new OGridView { GridControl = grid };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
                var cancel = new OFlatButton { Text = canGoOn ? "取消" : "关闭", DialogResult = DialogResult.Cancel, Width = 80, Height = 28 };
                buttons.Controls.Add(cancel);
                CancelButton = cancel;
                if (canGoOn)
                {
                    var goOn = new OFlatButton { Text = "继续", DialogResult = DialogResult.OK, Width = 80, Height = 28 };
                    buttons.Controls.Add(goOn);
                    AcceptButton = goOn;
                    if (focusGoingOn) Shown += delegate { ActiveControl = goOn; };
                }
                Controls.Add(grid);
                Controls.Add(buttons);
                Controls.Add(new Label { Dock = DockStyle.Top, Height = 30, Text = message, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) });
                grid.DataSource = rules;
                foreach (var column in view.Columns)
                {
                    if (column.FieldName == "EntrustDirection") column.Caption = directionHeader;
                    else if (column.FieldName == "EntrustAmount") column.Caption = amountHeader;
                    else if (column.FieldName == "EntrustPrice") column.Caption = priceHeader;
                }
            }
        }
    }
}

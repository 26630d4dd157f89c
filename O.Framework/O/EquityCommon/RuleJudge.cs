/*
 * Shows the risk rules that a batch of sent items triggered in a modal grid dialog and returns
 * true only when the user presses 继续. Judge first moves itself onto the owner control's UI thread.
 * It then works out the severity from the WarnOperation codes (2 forbids, 3 needs approval,
 * otherwise a warning), builds the tip line and lays out the form. SetCaption renames the
 * direction, amount and price columns where they exist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.EquityCommon
{
    /// <summary>
    /// The risk window for the rules items sent triggered: it lists them with the most severe
    /// outcome (a forbidding rule stops, an approval rule or a warning lets the trader go on) and
    /// answers whether the trader chose to go on.
    /// </summary>
    public static class RuleJudge
    {
        /// <param name="totalCount">How many items were sent.</param>
        /// <param name="allSuccessOrAllFail">Whether the items go or stop together.</param>
        /// <param name="focusGoingOn">Whether 继续 has the focus (else 取消).</param>
        public static bool Judge(List<RuleInfo> rules, int totalCount, bool allSuccessOrAllFail, TriggerRuleSource trigger, IWin32Window owner,
            bool focusGoingOn = true, string directionHeader = "方向", string amountHeader = "数量", string priceHeader = "价格", string tipText = "")
        {
            var control = owner as Control;
            if (control != null && control.InvokeRequired)
            {
                // Re-enters Judge on the owner's UI thread with the same arguments, then unboxes
                // the bool it returns.
                return (bool)control.Invoke(new Func<List<RuleInfo>, int, bool, TriggerRuleSource, IWin32Window, bool, string, string, string, string, bool>(Judge),
                    rules, totalCount, allSuccessOrAllFail, trigger, owner, focusGoingOn, directionHeader, amountHeader, priceHeader, tipText);
            }
            // A null list returns false without any dialog, but an empty list still shows one.
            if (rules == null) return false;
            string noun = trigger == TriggerRuleSource.InsOrder ? "指令" : trigger == TriggerRuleSource.TradeOrder ? "委托" : tipText;
            // Counts the items hit at one severity, as distinct RiskSerialNo values among rules
            // with that code. For example, serials 5, 5 and 7 all with code 2 give 2.
            Func<int, int> count = operation => rules.Where(o => o.WarnOperation == operation).Select(o => o.RiskSerialNo).Distinct().Count();
            // When items go or stop together, one forbidding rule stops them all. Otherwise every
            // item must be forbidden: with 3 items and 2 forbidden, the user may still go on.
            bool forbidden = allSuccessOrAllFail ? rules.Exists(o => o.WarnOperation == 2) : count(2) >= totalCount;
            // Forbidding outranks approval (3), and approval outranks a warning.
            string kind = forbidden ? "禁止访问" : rules.Exists(o => o.WarnOperation == 3) ? "审批" : "预警";
            string tip = totalCount == 1
                ? string.Format("本次{0}触发{1}规则，{2}", noun, kind, forbidden ? "无法继续执行。" : kind == "审批" ? "继续执行需审批通过。" : "确认以上预警后继续交易。")
                : string.Format("共{0}笔{1}，其中{2}笔{1}触发{3}规则，{4}", totalCount, noun, count(forbidden ? 2 : kind == "审批" ? 3 : 1), kind, forbidden ? "无法继续执行。" : "是否继续？");

            using (var form = new FlatForm { Text = "风控提示", ClientSize = new Size(820, 300), FormBorderStyle = FormBorderStyle.Sizable })
            {
                var grid = new OGridControl { Dock = DockStyle.Fill };
                var view = new OGridView();
                grid.MainView = view;
                grid.DataSource = rules;
                SetCaption(view, "EntrustDirection", directionHeader);
                SetCaption(view, "EntrustAmount", amountHeader);
                SetCaption(view, "EntrustPrice", priceHeader);
                var label = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft, Text = tip };
                // Hidden when forbidden, so the dialog cannot return OK.
                var go = new OFlatButton { Text = "继续", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 80, Visible = !forbidden };
                var cancel = new OFlatButton { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 80 };
                var bottom = new Panel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
                bottom.Controls.Add(go);
                bottom.Controls.Add(cancel);
                // The Fill grid is added first so that the label and bottom panel claim their
                // edges before it takes the remaining space.
                form.Controls.Add(grid);
                form.Controls.Add(label);
                form.Controls.Add(bottom);
                form.CancelButton = cancel;
                // Focus is set once the form is shown, and falls back to 取消 while 继续 is hidden.
                form.Shown += (s, e) => (focusGoingOn && go.Visible ? go : cancel).Focus();
                return form.ShowDialog(owner) == DialogResult.OK;
            }
        }

        private static void SetCaption(OGridView view, string fieldName, string caption)
        {
            var column = view.Columns[fieldName];
            // A missing column or an empty caption keeps the grid's default caption.
            if (column != null && !string.IsNullOrEmpty(caption)) column.Caption = caption;
        }
    }
}

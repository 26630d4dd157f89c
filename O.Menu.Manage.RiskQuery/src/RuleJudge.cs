/*
 * Shows a modal risk-control dialog (RuleForm) listing the triggered rules and returns true only
 * when the dialog closes with DialogResult.OK. Every public entry point first re-runs itself on
 * the UI thread through AsyncManager.InvokeUI, returns false for a null rule list, then fills a
 * new RuleForm with the rules, a tip text, a tip line count and the visibility of the continue
 * button, sizes it, shows it modally and disposes it. The count-based overloads build the tip from
 * the WarnOperation codes 2, 3 and 1 (forbidden-access, approval and warning rules in the
 * messages), counting items by distinct RiskSerialNo. The message-based overloads take the tip
 * text and line count from the caller. The preview variants always hide the continue button,
 * rename the cancel button and never focus continue.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Thread;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Stateless static helper with no fields: every call builds, shows and disposes its own
    /// RuleForm, so concurrent callers share nothing but the UI thread they are marshalled onto.
    /// </summary>
    public class RuleJudge
    {
        /// <summary>
        /// 弹出风控确认框，用户确认继续时返回true，否则返回false。
        /// </summary>
        /// <param name="rules">触发的规则列表</param>
        /// <param name="instructOrEntrustTotalCount">累计发生总笔数</param>
        /// <param name="allSuccessOrAllFail">是否需要全部成功或全部失败，true是全部成功或者全部失败，false是部分成功或者全部失败</param>
        /// <param name="focusGoingOn">禁止访问类的规则默认是否聚焦在继续按钮默认false，审批和预警类的规则true时聚焦在继续按钮，false时聚焦在取消按钮</param>
        /// <param name="owner"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Judge(List<RuleInfo> rules, int instructOrEntrustTotalCount, bool allSuccessOrAllFail,TriggerRuleSource trigger, IWin32Window owner,bool focusGoingOn = true, string selfDefineDirectionHeader="方向",string selfDefineAmountHeader="数量",string selfDefinePriceHeader="价格",string selfDefineTipText="")
        {
            // When called off the UI thread, the method invokes itself on the UI thread and
            // returns that call's result. On the UI thread InvokeRequired is false, so the nested
            // call falls through to the real work instead of looping.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                // The Func type arguments and the argument list must match this overload's
                // parameters exactly, in order. Adding, removing or reordering a parameter means
                // updating both, or the marshalled call binds wrongly or fails. The object
                // returned by InvokeUI is unboxed to bool.
                return (bool)GContext.Get<AsyncManager>().InvokeUI(new System.Func<List<RuleInfo>, int, bool, TriggerRuleSource, IWin32Window, bool, string, string, string, string, bool>(Judge), rules, instructOrEntrustTotalCount, allSuccessOrAllFail, trigger, owner, focusGoingOn, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader, selfDefineTipText);
            }
            // The null check runs after marshalling, so a null list still reaches the UI thread
            // before false comes back, and no dialog is shown. An empty list is not rejected and
            // still opens the dialog.
            if (rules == null)
            {
                return false;
            }
            // focusGoingOn decides which button gets initial focus, and the three header strings
            // rename the direction, amount and price columns.
            RuleForm ruleForm = new RuleForm(trigger, focusGoingOn, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            ruleForm.SetDataSource(rules);
            ruleForm.SetAssetOrCombi();
            string directionName = string.Empty;
            // Instruct and Entrust get fixed nouns. SelfDefine and any other enum value use
            // selfDefineTipText, which defaults to empty, so the messages then read with no noun
            // in the {1} slots.
            switch (trigger)
            {
                case TriggerRuleSource.Instruct:
                    directionName = "指令";
                    break;
                case TriggerRuleSource.Entrust:
                    directionName = "委托";
                    break;
                case TriggerRuleSource.SelfDefine:
                default:
                    directionName = selfDefineTipText;
                    break;
            }
            // All-or-nothing mode picks exactly one message by severity: any code-2 rule wins over
            // any code-3 rule, which wins over the rest. A list holding both 2 and 3 therefore
            // shows only the forbidden message.
            if (allSuccessOrAllFail) //如果需要全部成功或者全部失败的话
            {
                if (rules.Exists(o => o.WarnOperation == 2))
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发禁止访问规则，无法继续执行。", directionName);
                    }
                    else
                    {
                        // Items are counted by distinct RiskSerialNo, not by rule. Example: code-2
                        // rules on serials A, A and B with a total of 5 give "共5笔…其中2笔…".
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发禁止访问规则，无法继续执行。", instructOrEntrustTotalCount, directionName, rules.FindAll(p => p.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    // A forbidden rule hides the continue button; the two other branches show it.
                    ruleForm.SetGoVisible(false);
                }
                else if (rules.Exists(o => o.WarnOperation == 3))
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发审批规则，继续执行需审批通过。", directionName);
                    }
                    else
                    {
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发审批规则，继续执行需审批通过。", instructOrEntrustTotalCount, directionName, rules.FindAll(p => p.WarnOperation == 3).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(true);
                }
                else
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发预警规则，确认以上预警后继续交易。", directionName);
                    }
                    else
                    {
                        // This fallback counts only code-1 rules, so rule entries with any code
                        // other than 1, 2 or 3 add nothing to the number shown.
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发预警规则，确认以上预警后继续交易。", instructOrEntrustTotalCount,directionName, rules.FindAll(p => p.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(true);
                }
            }
            else //如果是部分成功或者全部失败,如果部分成功，会传入instructOrEntrustTotalCount总笔数和被禁止访问的笔数
            {
                // If the distinct forbidden items reach the total, every item is blocked and only
                // the short message is shown. With a total of 0 or less this test is true even
                // when no rule has code 2, because a count of 0 is not less than 0.
                if (rules.FindAll(o => o.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count() >= instructOrEntrustTotalCount)
                {
                    //所有指令都触发禁止规则
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发禁止访问规则，无法继续执行。", directionName);
                    }
                    else
                    {
                        message = string.Format("本{0}笔{1}，全部触发禁止访问规则，无法继续执行。", instructOrEntrustTotalCount, directionName);
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(false);
                }
                else
                {
                    // The four counts overlap: one serial with both a code-3 and a code-1 rule
                    // adds to shenpiCount and yujingCount but only once to execCount.
                    int forbidCount = rules.FindAll(o => o.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count();
                    int shenpiCount = rules.FindAll(o => o.WarnOperation == 3).Select(o => o.RiskSerialNo).Distinct().Count();
                    int yujingCount = rules.FindAll(o => o.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count();
                    int execCount = rules.FindAll(o => o.WarnOperation == 2 || o.WarnOperation == 3 || o.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count();
                    // cancelCount is the number of items with no rule of code 1, 2 or 3, clamped
                    // at 0 when execCount exceeds the total. Example: total 5 with serials A(2),
                    // B(3), B(1) and C(1) gives forbid 1, shenpi 1, yujing 2, exec 3 and cancel 2.
                    int cancelCount = instructOrEntrustTotalCount - execCount < 0 ? 0 : instructOrEntrustTotalCount - execCount;
                    bool hasDetailLine = false;
                    // The header uses the caller's total, not the number of rules, so it may name
                    // items that have no rule in the grid.
                    string message = string.Format("{0} 笔{1}，触发风控规则情况如下：",   instructOrEntrustTotalCount,directionName);
                    StringBuilder sb = new StringBuilder(message);
                    if (forbidCount > 0)
                    {
                        // The first detail line always follows the header with "\n", whichever
                        // category it belongs to.
                        sb.Append("\n" + "  " + forbidCount.ToString() + "笔" + directionName + "触发禁止访问规则，无法继续执行。");
                        hasDetailLine = true;
                    }
                    if (shenpiCount > 0)
                    {
                        // hasDetailLine records whether a detail line has already been appended, and it
                        // picks the separator placed before the next line.
                        if (hasDetailLine)
                        {
                            sb.Append(System.Environment.NewLine + "  " + shenpiCount.ToString() + "笔" + directionName + "触发审批规则，继续执行需审批通过。");
                        }
                        else
                        {
                            sb.Append("\n" + "  " + shenpiCount.ToString() + "笔" + directionName + "触发审批规则，继续执行需审批通过。");
                        }
                        hasDetailLine = true;
                    }
                    if (yujingCount > 0) 
                    {
                        // Later detail lines are separated with Environment.NewLine; only the
                        // first one uses a bare "\n".
                        if (hasDetailLine)
                        {
                            sb.Append(System.Environment.NewLine + "  " + yujingCount.ToString() + "笔" + directionName + "触发预警规则，确认以上预警后继续执行。");
                        }
                        else
                        {
                            sb.Append("\n" + "  " + yujingCount.ToString() + "笔" + directionName + "触发预警规则，确认以上预警后继续执行。");
                        }
                        hasDetailLine = true;
                    }
                    if (cancelCount > 0)
                    {
                        // The cancel line always uses Environment.NewLine, because at least the
                        // header line precedes it.
                        sb.Append(System.Environment.NewLine + "  " + cancelCount + "笔" + directionName + "无触发落实，自动取消。");
                    }
                    // The closing prompt asks the user to choose an action and appears only in
                    // this breakdown branch of Judge.
                    sb.Append(System.Environment.NewLine + "请选择相应的措施。");

                    // GetTipsLineCount gives 1 plus one per nonzero category, and one more is
                    // added when a cancel line exists. Example: forbid 1, shenpi 0, yujing 2 and
                    // cancel 2 give 3 + 1 = 4.
                    int line = cancelCount > 0 ? GetTipsLineCount(forbidCount, shenpiCount, yujingCount) + 1 : GetTipsLineCount(forbidCount, shenpiCount, yujingCount);
                    ruleForm.TipLineCount = line;
                    ruleForm.SetTips(sb.ToString());
                    // The breakdown always keeps the continue button visible, even when some items
                    // are forbidden, because the others may still proceed.
                    ruleForm.SetGoVisible(true);
                }
            }
            // Every path sets TipLineCount, then SetTips, then SetGoVisible, and only then
            // SetSize(rules), so sizing happens after the tip and button are set.
            ruleForm.SetSize(rules);
            bool dialogResult = false;
            // A form shown with ShowDialog is not disposed when it closes, so the finally block
            // disposes it even if ShowDialog throws.
            try
            {
                // Only DialogResult.OK counts as confirmation; Cancel, closing the window or any
                // other result gives false.
                dialogResult = ruleForm.ShowDialog(owner) == DialogResult.OK;
            }
            finally
            {
                ruleForm.Dispose();
            }
            return dialogResult;
        }

        /// <summary>
        /// 预览时弹出风控确认框，不提供继续按钮。
        /// </summary>
        /// <param name="rules">触发的规则列表</param>
        /// <param name="instructOrEntrustTotalCount">累计发生总笔数</param>
        /// <param name="allSuccessOrAllFail">是否需要全部成功或全部失败，true是全部成功或者全部失败，false是部分成功或者全部失败</param>
        /// <param name="owner"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool JudgeForPreview(List<RuleInfo> rules, int instructOrEntrustTotalCount, bool allSuccessOrAllFail, TriggerRuleSource trigger, IWin32Window owner, string selfDefineDirectionHeader = "方向", string selfDefineAmountHeader = "数量", string selfDefinePriceHeader = "价格", string selfDefineTipText = "")
        {
            // Same UI-thread self-marshalling as Judge. This Func has no bool focus parameter and
            // must match JudgeForPreview's own parameter list.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                return (bool)GContext.Get<AsyncManager>().InvokeUI(new System.Func<List<RuleInfo>, int, bool, TriggerRuleSource, IWin32Window, string, string, string, string, bool>(JudgeForPreview), rules, instructOrEntrustTotalCount, allSuccessOrAllFail, trigger, owner, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader, selfDefineTipText);
            }
            if (rules == null)
            {
                return false;
            }
            // Preview passes false for the focus flag, so initial focus never goes to the continue
            // button.
            RuleForm ruleForm = new RuleForm(trigger, false, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            ruleForm.ChangeCancelBtnName();//预览时更改取消按钮名称
            ruleForm.SetDataSource(rules);
            ruleForm.SetAssetOrCombi();
            string directionName = string.Empty;
            switch (trigger)
            {
                case TriggerRuleSource.Instruct:
                    directionName = "指令";
                    break;
                case TriggerRuleSource.Entrust:
                    directionName = "委托";
                    break;
                case TriggerRuleSource.SelfDefine:
                default:
                    directionName = selfDefineTipText;
                    break;
            }
            if (allSuccessOrAllFail)//如果需要全部成功或者全部失败的话
            {
                if (rules.Exists(o => o.WarnOperation == 2))
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发禁止访问规则，无法继续执行。", directionName);
                    }
                    else
                    {
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发禁止访问规则，无法继续执行。", instructOrEntrustTotalCount, directionName, rules.FindAll(p => p.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(false);
                }
                else if (rules.Exists(o => o.WarnOperation == 3))
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        // In preview the approval text says the items cannot continue, instead of
                        // saying approval is needed, because no continue button is offered.
                        message = string.Format("本次{0}触发审批规则，不具备继续执行。", directionName);
                    }
                    else
                    {
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发审批规则，不具备继续执行。", instructOrEntrustTotalCount,directionName, rules.FindAll(p => p.WarnOperation == 3).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(false);
                }
                else
                {
                    string message = string.Empty;
                    if (instructOrEntrustTotalCount == 1)
                    {
                        // The preview warning text omits the confirm-and-continue phrase that
                        // Judge adds.
                        message = string.Format("本次{0}触发预警规则。", directionName);
                    }
                    else
                    {
                        message = string.Format("共{0}笔{1}，其中{2}笔{1}触发预警规则。", instructOrEntrustTotalCount, directionName, rules.FindAll(p => p.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count());
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    // Every preview branch hides the continue button; whether OK can still be
                    // returned depends on RuleForm itself.
                    ruleForm.SetGoVisible(false);
                }
            }
            else //如果是部分成功或者全部失败,如果部分成功，会传入instructOrEntrustTotalCount总笔数和被禁止访问的笔数
            {
                if (rules.FindAll(o => o.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count() >= instructOrEntrustTotalCount)
                {
                    string message = string.Empty;
                    //所有指令都触发禁止规则
                    if (instructOrEntrustTotalCount == 1)
                    {
                        message = string.Format("本次{0}触发禁止访问规则，无法继续执行。", directionName);
                    }
                    else
                    {
                        message = string.Format("本{0}笔{1}，全部触发禁止访问规则，无法继续执行。", instructOrEntrustTotalCount, directionName);
                    }
                    ruleForm.TipLineCount = 1;
                    ruleForm.SetTips(message);
                    ruleForm.SetGoVisible(false);
                }
                else
                {
                    int forbidCount = rules.FindAll(o => o.WarnOperation == 2).Select(o => o.RiskSerialNo).Distinct().Count();
                    int shenpiCount = rules.FindAll(o => o.WarnOperation == 3).Select(o => o.RiskSerialNo).Distinct().Count();
                    int yujingCount = rules.FindAll(o => o.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count();
                    int execCount = rules.FindAll(o => o.WarnOperation == 2 || o.WarnOperation == 3 || o.WarnOperation == 1).Select(o => o.RiskSerialNo).Distinct().Count();
                    // Same overlap and clamping as in Judge: each item with no rule of code 1, 2
                    // or 3 adds one to cancelCount.
                    int cancelCount = instructOrEntrustTotalCount - execCount < 0 ? 0 : instructOrEntrustTotalCount - execCount;
                    bool hasDetailLine = false;
                    string message = string.Format("{0} 笔{1}，触发风控规则情况如下：",   instructOrEntrustTotalCount,directionName);
                    StringBuilder sb = new StringBuilder(message);
                    if (forbidCount > 0)
                    {
                        sb.Append("\n" + "  " + forbidCount.ToString() + "笔" + directionName + "触发禁止访问规则，无法继续执行。");
                        hasDetailLine = true;
                    }
                    if (shenpiCount > 0)
                    {
                        if (hasDetailLine)
                        {
                            sb.Append(System.Environment.NewLine + "  " + shenpiCount.ToString() + "笔" + directionName + "触发审批规则，继续执行需审批通过。");
                        }
                        else
                        {
                            sb.Append("\n" + "  " + shenpiCount.ToString() + "笔" + directionName + "触发审批规则，继续执行需审批通过。");
                        }
                        hasDetailLine = true;
                    }
                    if (yujingCount > 0)
                    {
                        if (hasDetailLine)
                        {
                            sb.Append(System.Environment.NewLine + "  " + yujingCount.ToString() + "笔" + directionName + "触发预警规则，确认以上预警后继续执行。");
                        }
                        else
                        {
                            sb.Append("\n" + "  " + yujingCount.ToString() + "笔" + directionName + "触发预警规则，确认以上预警后继续执行。");
                        }
                        hasDetailLine = true;
                    }
                    if (cancelCount > 0)
                    {
                        // Unlike Judge, the preview breakdown ends with the cancel line, or the
                        // last detail line, and has no closing prompt.
                        sb.Append(System.Environment.NewLine + "  " + cancelCount + "笔" + directionName + "无触发落实，自动取消。");
                    }
                    // With no closing prompt, the preview count is one lower than Judge's.
                    // Example: forbid 1 only with cancel 0 gives 2 - 1 = 1; adding a cancel line
                    // gives 2.
                    int line = cancelCount > 0 ? GetTipsLineCount(forbidCount, shenpiCount, yujingCount) : GetTipsLineCount(forbidCount, shenpiCount, yujingCount) - 1;
                    ruleForm.TipLineCount = line;
                    ruleForm.SetTips(sb.ToString());
                    ruleForm.SetGoVisible(false);
                }
            }
            ruleForm.SetSize(rules);
            bool dialogResult = false;
            try
            {
                // The result is still DialogResult.OK-based, so callers get false unless RuleForm
                // closes with OK some other way.
                dialogResult = ruleForm.ShowDialog(owner) == DialogResult.OK;
            }
            finally
            {
                ruleForm.Dispose();
            }
            return dialogResult;
        }

        /// <summary>
        /// 弹出风控确认框，用户确认继续时返回true，否则返回false。重载方法，提示信息及行数由调用方指定。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Judge(List<RuleInfo> rules, string message, int messageLineCount, bool showGoningOnBtn, TriggerRuleSource trigger, IWin32Window owner, bool focusGoingOn = true, string selfDefineDirectionHeader = "方向", string selfDefineAmountHeader = "数量", string selfDefinePriceHeader = "价格")
        {
            // Same self-marshalling; the Func must list this overload's parameters, starting with
            // message and messageLineCount.
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                return (bool)GContext.Get<AsyncManager>().InvokeUI(new System.Func<List<RuleInfo>, string, int, bool, TriggerRuleSource, IWin32Window, bool, string, string, string, bool>(Judge), rules, message, messageLineCount, showGoningOnBtn, trigger, owner, focusGoingOn, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            }
            if (rules == null)
            {
                return false;
            }
            RuleForm ruleForm = new RuleForm(trigger, focusGoingOn, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            ruleForm.SetDataSource(rules);
            ruleForm.SetAssetOrCombi();
            // The caller's line count and message are passed through unchecked, so the caller must
            // keep the count in step with the text it supplies.
            ruleForm.TipLineCount = messageLineCount;
            ruleForm.SetTips(message);
            // showGoningOnBtn alone decides whether the user can continue; nothing here inspects
            // the rules' WarnOperation codes.
            ruleForm.SetGoVisible(showGoningOnBtn);
            ruleForm.SetSize(rules);
            bool dialogResult = false;
            try
            {
                dialogResult = ruleForm.ShowDialog(owner) == DialogResult.OK;
            }
            finally
            {
                ruleForm.Dispose();
            }
            return dialogResult;
        }

        /// <summary>
        /// 预览时弹出风控确认框，不提供继续按钮。重载方法，提示信息及行数由调用方指定。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool JudgeForPreview(List<RuleInfo> rules, string message, int messageLineCount, TriggerRuleSource trigger, IWin32Window owner, string selfDefineDirectionHeader = "方向", string selfDefineAmountHeader = "数量", string selfDefinePriceHeader = "价格")
        {
            if (GContext.Get<IFrameUtility>().MainForm.InvokeRequired)
            {
                // Same self-marshalling; the Func matches this overload's eight parameters.
                return (bool)GContext.Get<AsyncManager>().InvokeUI(new System.Func<List<RuleInfo>, string, int, TriggerRuleSource, IWin32Window, string, string, string, bool>(JudgeForPreview), rules, message, messageLineCount, trigger,owner, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            }
            if (rules == null)
            {
                return false;
            }
            // Focus is fixed to false and the continue button is hidden below, whatever the
            // caller's message says.
            RuleForm ruleForm = new RuleForm(trigger, false, selfDefineDirectionHeader, selfDefineAmountHeader, selfDefinePriceHeader);
            ruleForm.ChangeCancelBtnName();//预览时更改取消按钮名称
            ruleForm.SetDataSource(rules);
            ruleForm.SetAssetOrCombi();
            ruleForm.TipLineCount = messageLineCount;
            ruleForm.SetTips(message);
            ruleForm.SetGoVisible(false);
            ruleForm.SetSize(rules);
            bool dialogResult = false;
            try
            {
                dialogResult = ruleForm.ShowDialog(owner) == DialogResult.OK;
            }
            finally
            {
                ruleForm.Dispose();
            }
            return dialogResult;
        }

        /// <summary>
        /// Shared by the two count-based breakdowns to size the tip area from the categories
        /// actually present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static int GetTipsLineCount(int forbid, int shenpi, int yujing)
        {
            // Starts at 1 for the header and adds one per positive category, so the result ranges
            // from 1 to 4. Example: (2, 0, 1) gives 3. The cancel line and closing prompt are
            // adjusted by the callers.
            int count = 1;
            if (forbid > 0)
            {
                count++;
            }
            if (shenpi > 0)
            {
                count++;
            }
            if (yujing > 0)
            {
                count++;
            }
            return count;
        }
    }
}

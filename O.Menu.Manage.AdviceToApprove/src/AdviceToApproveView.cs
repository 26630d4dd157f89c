using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

using O.Common.GlobalContext;
using O.BizCommon.EquityCache;
using O.Common.Public;
using O.BizControl.BaseControl;
using O.Common.LogicServiceDE;
using O.BizControl.GridControls;
using O.Common.LogicServiceEQ;



namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// The public callbacks below (AsyncLoad, FailHandle, showErrorMessage, setStrageParamForShsz,
    /// setStrageParamForFut) are what the presenter reaches through this view. Each one that
    /// touches controls first checks IsDisposed and InvokeRequired.
    /// </summary>
    public class AdviceToApproveView : OMenuBase, IAdviceToApproveView
    {
        #region WIN32
        /// <summary>
        /// 【Keydown】 处理按键的消息。
        /// </summary>
        const int WM_KEYDOWN = 0x100;
        /// <summary>
        /// 【KeyUp】处理松键的消息。
        /// </summary>
        const int WM_KEYUP = 0x101;
        /// <summary>
        /// 锁定窗口消息，用于暂停树形菜单等重绘，解决闪烁问题。
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// 通过虚拟键vKey, 检查按键的状态是Down（按下）还是Up（弹起）。
        /// 第一步：GetAsyncKeyState(vKey) ，判断函数调用时指定虚拟键的状态，如果返回值略负，说明按键状态是按下，否则为弹起
        /// 第二步：GetAsyncKeyState(vKey)&1，判断是否按下后又弹起；如果大于0，说明历史上按过然后弹起过
        /// </summary>
        /// <param name="vKey">[in] 虚拟键的codename（键码）;可以使用Keys.F6，Keys.F7作为参数</param>
        /// <returns>返回值略小于0,（如-32737）则表示被按下；否则为弹起（此时0x1的最高位为0）</returns>
        [DllImport("User32.dll", EntryPoint = "GetAsyncKeyState")]
        private static extern int GetAsyncKeyState(int vKey);
        #endregion

        #region const
        /// <summary>
        /// 审批通过加速键
        /// </summary>
        const Keys KEY_YES = Keys.F6;
        /// <summary>
        /// 审批拒绝加速键
        /// </summary>
        const Keys KEY_NO = Keys.F7;
        /// <summary>
        /// 长按的毫秒数
        /// </summary>
        const int _nLongClickMS = 2000; //2000ms
        #endregion	
       
        #region  field

        /// <summary>
        /// 沪深实盘策略参数面板（固定投资比例法、仓位建议法）
        /// </summary>
        private PanelForStrage1 panelForShsz;

        /// <summary>
        /// Shanghai/Shenzhen live-scheme panel for the two stop-profit/stop-loss methods.
        /// setShszParam creates it when AdvType is '5' or '6'.
        /// </summary>
        private PanelForStrage3 panelForShszStopLoss;

        /// <summary>
        /// 显示收益动态的模拟盘策略面板
        /// </summary>
        private PanelForStrage2 panelStrage;


        /// <summary>
        /// Futures panel that setFuParam creates when AdvType is '1', '2', '3' or '4'.
        /// </summary>
        private PanelForStrageFu1 panelForFut123;

        /// <summary>
        /// Futures panel that setFuParam creates when AdvType is '5', '6', '9' or 'a'.
        /// </summary>
        private PanelForStrageFu2 panelForFut569;

        /// <summary>
        /// Futures panel that setFuParam creates when AdvType is '7' or '8'.
        /// </summary>
        private PanelForStrageFu3 panelForFut78;

        /// <summary>
        /// 策略Tab页
        /// </summary>
        private TabPage strageTabPage;

        /// <summary>
        /// Set while showErrorMessage has a modal error box open. Further non-empty errors that
        /// arrive in that time are dropped, so error dialogs do not stack.
        /// </summary>
        private bool _isShowErrorMessage;
        /// <summary>
        /// Null until OnLoad. RefreshData, the approve paths and the strategy tab all call through
        /// it, so none of them may run before OnLoad.
        /// </summary>
        private IAdviceToApprovePresenter _present;
        /// <summary>
        /// Cache view behind the main grid. It is created only in AsyncLoad; ReveiceMessage checks
        /// it for null, but oRadioBtn_Click uses it directly.
        /// </summary>
        private OCacheViewController<AdviceToApproveEntity, IAdviseCache> _ToApproveCacheView;
        /// <summary>
        /// Rebuilt each time the advice-detail tab is refreshed, filtered to the current advice id.
        /// </summary>
        private OCacheViewController<AdviceDetailEntity, IAdviseStockCache> _AdviceDetailCacheView;
        /// <summary>
        /// Rebuilt each time the approval-detail tab is refreshed, filtered to the current advice
        /// id.
        /// </summary>
        private OCacheViewController<AdviceApproveDetailEntity, IAdviseApproveCache> _AdviceApproveDetailCacheView;
        /// <summary>
        /// True when the focused row has a non-empty StrategySheet cell. pretreatment uses it to
        /// decide whether the strategy tab should exist.
        /// </summary>
        private bool _isStrage;
        /// <summary>
        /// Records which detail tab was last filled. pretreatment compares it with strageTabPage
        /// before it re-adds that tab.
        /// </summary>
        private TabPage _currentTabPage;
        /// <summary>
        /// Mirrors oCheckBox1 (second confirmation). While true, F6/F7 are not tracked, and approve
        /// asks for confirmation before it sends.
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// Last F6/F7 seen on key-down. showErrorMessage polls this key with GetAsyncKeyState after
        /// its dialog closes.
        /// </summary>
        private Keys _currentKey = Keys.F6;
        private AdviceToApproveService _service = new AdviceToApproveService();
        /// <summary>
        /// -1 means no focused advice. getCurrentRowInfo refreshes it from the focused grid row,
        /// and the detail filters and button approvals read it.
        /// </summary>
        private int _currentAdviceId = -1;
        /// <summary>
        /// Status text of the focused row. The empty string means no row; the button handlers treat
        /// it as allowed and then fall through to the row-count check.
        /// </summary>
        private string _currentApproveType = "";
        /// <summary>
        /// MarketNo text of the focused row. It decides the detail columns and the strategy request
        /// branch; "混合" forces a lookup of the first stock's market.
        /// </summary>
        private string _currentMarket = "";
        /// <summary>
        /// Refuse reason filled by ShowRefuseDialog, and cleared before a pass approval.
        /// </summary>
        private string _reason = "";
        /// <summary>
        /// True when the last refuse dialog closed with OK. approveRefuse_click stops without
        /// sending when it is false.
        /// </summary>
        private bool _isConfirmBtn = true;


        #region key state
        /// <summary>
        /// True from the first F6/F7 key-down until the matching key-up. It separates the first
        /// key-down from auto-repeat key-downs.
        /// </summary>
        bool _bIsDown = false;                  //KeyUp还是KeyDown
        /// <summary>
        /// Time of the first key-down of the current press. Every repeat key-down measures the 2000
        /// ms long-press threshold from here.
        /// </summary>
        private DateTime _dtBeginTimeDown = DateTime.Now;    //KeyDwon事件首次 记录下来的时间


        /// <summary>
        /// Set once a long key-down has been broadcast for this press. It keeps repeats from
        /// broadcasting again and makes the key-up broadcast a long key-up instead of a short one.
        /// </summary>
        private bool _bIsLongDownSendMsg = false;  //当前是 长按还是短按


        /// <summary>
        /// 上一次，进行快捷键按下时， 时间点（用于解决 连续快速按4次F7， 生成2次 短按F7）
        /// </summary>
        DateTime _dtLastDoShortJS = DateTime.Now;   
        #endregion
        #endregion

        /// <summary>
        /// The static OnSendWebMsg subscription keeps this view reachable and active until
        /// OnFormClosed removes it.
        /// </summary>
        public AdviceToApproveView()
        {
            InitializeComponent();
            ProcessManager.OnSendWebMsg += ProcessManager_OnSendWebMsg;
        }

        #region 处理全局的F6,F7事件
        
        /// <summary>
        /// Unsubscribes before base handling, so the static event stops calling into a closed view.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ProcessManager.OnSendWebMsg -= ProcessManager_OnSendWebMsg;
            base.OnFormClosed(e);
        }
        
        
        /// <summary>
        /// ★ 点击键盘上执行按钮时， 回调此事件函数（所有的当前应用程序，都将回调此事件）
        /// </summary>
        /// <param name="strLongOrShort"></param>
        /// <param name="strKeyCode">键盘上的按键</param>
        /// <param name="strKeyState"></param>
        /// <param name="strMenuID"></param>
        private void ProcessManager_OnSendWebMsg(string strLongOrShort, string strKeyCode, string strKeyState, string strMenuID)
        {
            // Only "Long" is special-cased; any other value takes the short path. strMenuID is not
            // used here.
            int iKeyCode, iKeyState;
            if (strLongOrShort == "Long")
            {
                // "F6" maps to 1 (pass). Every other key text, including "F7", maps to 2 (refuse).
                // In the same way, only "KeyDown" gives state 1, which arms the long press;
                // anything else disarms it.
                iKeyCode = (strKeyCode == Keys.F6.ToString()) ? 1 : 2;
                iKeyState = (strKeyState == "KeyDown") ? 1 : 2;
                GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("[PID={0}]执行快键键审批[{1}]", Process.GetCurrentProcess().Id, strKeyCode));
                this.SetLongApproveParam(iKeyCode, iKeyState);
            }
            else
            {
                // A short message approves all pending visible rows at once. Unlike the buttons,
                // it does not depend on the focused row.
                int approveResult = (strKeyCode == Keys.F6.ToString()) ? 1 : 2;
                GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("[PID={0}]执行快键键审批[{1}]", Process.GetCurrentProcess().Id, strKeyCode));
                this.ShortApprove(approveResult); //短按审批，每次都执行
            }
        }
        
        /// <summary>
        /// 快速审批
        /// </summary>
        /// <param name="approveResult">审批结果</param>
        private void ShortApprove(int approveResult)
        {
            // Checks the checkbox itself rather than _isChecked. A broadcast that reaches a view
            // with second confirmation ticked therefore approves nothing.
            if (this.oCheckBox1.Checked)
            {
                return;
            }
            try
            {
                // Walks every row the grid currently shows after FilterInsStatus and sends one
                // AsyncApprove per row whose status is "待审批". Rows with a null AdviseId are
                // skipped.
                for (int i = 0; i < gvAdviceToApprove.RowCount; i++)
                {
                    object adviceId = gvAdviceToApprove.GetRowCellValue(i, "AdviseId");
                    if (adviceId == null) continue;
                    string approveState = gvAdviceToApprove.GetRowCellValue(i, "AdviseStatusDisplay").ToString();
                    if (approveState != "待审批") continue;
                    // The id cell is parsed as an int; a non-numeric value throws and is wrapped
                    // below.
                    int parsedAdviceId = int.Parse(adviceId.ToString() ?? "0");
                    // The reason is always empty for keyboard approvals, whether they pass or
                    // refuse.
                    jy_oadvise_adviseapprove jyApprove = getApproveParam(parsedAdviceId, approveResult, "");
                    _present.AsyncApprove(jyApprove);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the loop stops the remaining rows and is rethrown wrapped as
                // "审批失败". Requests already sent for earlier rows stay sent.
                throw new Exception("审批失败", ex);
            }
        }

     
        /// <summary>
        /// Long-press state set from broadcast messages. While it is true and
        /// longPressApproveResult is non-zero, each cache refresh approves pending rows again.
        /// </summary>
        private bool longPressFlag = false;
        private int longPressApproveResult = 0;

        /// <summary>
        /// 设置长按多选同时审批
        /// </summary>
        /// <param name="approveResult"></param>
        /// <param name="pressFlag">1=长按按下；2=长按弹起</param>
        private void SetLongApproveParam(int approveResult, int pressFlag)
        {
            // Only pressFlag 1 arms the long press with the given result. Any other flag clears
            // both fields, which stops the repeat approvals.
            if (pressFlag == 1)
            {
                longPressFlag = true;
                this.longPressApproveResult = approveResult;
            }
            else
            {
                longPressFlag = false;
                this.longPressApproveResult = 0;
            }
        }

        #endregion

        #region OVERRIDE
        /// <summary>
        /// Order matters here. The checkbox is set before the presenter exists, which raises
        /// CheckedChanged and makes _isChecked true. The grid gets an empty list and loses one
        /// column before AsyncOnLoad starts loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, none of the runtime setup below runs.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            this.oRadioButtonToApprove.Checked = true;
            this.oLabelTip.Visible = true;
            // The checkbox is unchecked in InitializeComponent, so this assignment changes the
            // value and raises oCheckBox1_CheckedChanged. Shortcut keys therefore start disabled.
            this.oCheckBox1.Checked = true;
            this._currentTabPage = this.adviceDetailTabPage;
            
            _present = new AdviceToApprovePresenter(this);
            this.gcAdviceToApprove.DataSource = new List<AdviceToApproveEntity>();
            // When CombiEnable is true the AssetName column is dropped; otherwise CombiName is
            // dropped. The grid keeps exactly one of the two.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable == true)
            {
                this.gvAdviceToApprove.Columns.Remove(this.gvAdviceToApprove.Columns["AssetName"]);
            }
            else
            {
                this.gvAdviceToApprove.Columns.Remove(this.gvAdviceToApprove.Columns["CombiName"]);
            }
                   
            _present.AsyncOnLoad();
        }
        #endregion  OVERRIDE

        #region 异步刷新
        /// <summary>
        /// Re-posts itself to the UI thread when needed, then builds the main cache view and
        /// subscribes to row-count and refresh events. Each call adds those subscriptions again.
        /// </summary>
        public void AsyncLoad()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(AsyncLoad));
                return;
            }
            
            //读取本地缓存
            var cacheReader = GContext.Get<IClientCacheReader>().Advise;
            // A row is kept only when it is non-null and FilterInsStatus accepts it for the
            // current radio button. The comparer returns SMaller only for a strictly lower
            // AdviseId, so equal ids count as BiggerOrEqual.
            this._ToApproveCacheView = new OCacheViewController<AdviceToApproveEntity, IAdviseCache>(this.gcAdviceToApprove, cacheReader, (AdviceToApproveEntity paramIn) => (paramIn != null) ? this.FilterInsStatus(paramIn) : false, delegate(AdviceToApproveEntity param1, AdviceToApproveEntity param2)
            {
                return (param1.AdviseId < param2.AdviseId) ? SortResult.SMaller : SortResult.BiggerOrEqual;
            }, 1000, false);

            this._ToApproveCacheView.CacheViewLoad();
            // Row-count changes go through pretreatment as well, so the detail tabs follow rows
            // that appear or disappear without a focus change.
            this.gvAdviceToApprove.RowCountChanged += rowCountChanged;
            this._ToApproveCacheView.CacheViewRefreshed += new EventHandler<CacheViewRefreshedArgs>(this._ToApproveCacheView_CacheViewRefreshed);
        }

        /// <summary>
        /// Handles a long press during refreshes. If F6 is held, SetLongApproveParam stores 1, and
        /// every cache refresh until the long key-up re-runs ShortApprove(1) over all pending rows,
        /// including rows that just arrived.
        /// </summary>
        private void _ToApproveCacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            if (this.longPressFlag && this.longPressApproveResult != 0)
            {
                this.ShortApprove(this.longPressApproveResult);
            }
        }

        public void BeginUpdate()
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(BeginUpdate));
                return;
            }
        }

        public void EndUpdate()
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(EndUpdate));
                return;
            }
        }

        /// <summary>
        /// Shows the presenter's exception on the UI thread with the owning form as parent.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Exception>(FailHandle), new object[] { ex });
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        #endregion

        private void approvePass_click(object sender, EventArgs e)
        {
            // A non-empty status other than "待审批" is rejected. An empty status, meaning no row,
            // passes this check and is caught by the row-count check next.
            if (this._currentApproveType != "待审批" && this._currentApproveType != "")
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择一条审批状态为【待审批】的投资建议进行审批", true);
                return;
            }
            if (this.gvAdviceToApprove.RowCount <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选中投资建议进行审批", true);
                return;
            }
            // Clears any reason left over from a previous refusal, so a pass approval is sent with
            // an empty reason.
            this._reason = "";
            // Result 1 is pass; the refuse path uses 2. The id sent is _currentAdviceId from the
            // last getCurrentRowInfo.
            this.approve(1, this._reason);
        }

        private void approveRefuse_click(object sender, EventArgs e)
        {
            if (this._currentApproveType != "待审批" && this._currentApproveType != "")
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选择一条审批状态为【待审批】的投资建议进行审批", true);
                return;
            }
            if (this.gvAdviceToApprove.RowCount <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "请选中投资建议进行审批", true);
                return;
            }
            // The dialog sets both _isConfirmBtn and _reason. A cancelled dialog returns here
            // without sending anything.
            this.ShowRefuseDialog();
            if (!this._isConfirmBtn)
            {
                return;
            }
            this.approve(2, this._reason);
        }

        #region 接收投资经理F6,F7键盘快捷键

        /// <summary>
        /// Only WM_KEYDOWN for F6/F7 is tracked here. Key-ups arrive through ProcessKeyPreview. The
        /// message always continues to base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            /*
             * 在键盘按下时，首次Keydown会执行该事件；
             * 当长时间按住F7，会产生连续的Keydown事件（每个之间间隔预计200ms，包括：第一次Keydown--连续产生的4-5个Keydown--最后一个Keydown后的KeyUp）；
             * 可以通过判断当前时间与首次KeyDown的时间差值，判断是否为长按；
             * 
             * 短按可能有两种朋友会操作：一种按住不放一段时间再抬起，一种按一下立刻抬起
             * 而长按：一般会按住不放一段时间
             * 
             * 
             * 因此，逻辑如下：
                量化账户过来的Keydown只有一个，
                柜台账户会有多个
            */

            if (msg.Msg == AdviceToApproveView.WM_KEYDOWN)
            {
                // _currentKey is recorded even while second confirmation is on, so
                // showErrorMessage always knows the last shortcut key.
                if (keyData == KEY_YES || keyData == KEY_NO)
                {
                    _currentKey = keyData;
                    // With second confirmation ticked, shortcut presses are not classified at all,
                    // which matches the tip label shown next to the checkbox.
                    if (!_isChecked)//当审批需要二次确认未勾选的时候执行
                    {
                        this.AutoKeyDown(keyData);//监控键盘上keydown事件
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Catches the key-up half of an F6/F7 press. AutoKeyUp needs it to end a long press or to
        /// send a short one.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            /*
            * 当长时间按住F7，会产生连续的Keydown事件（每个之间间隔预计200ms，包括：第一次Keydown--连续产生的4-5个Keydown--最后一个Keydown后的KeyUp）；
            * 可以通过判断当前时间与首次KeyDown的时间差值，判断是否为长按；

            * 短按可能有两种朋友会操作：一种按住不放一段时间再抬起，一种按一下立刻抬起
            * 而长按：一般会按住不放一段时间
          
            * 因此，逻辑如下：
               量化账户过来的Keydown只有一个，
               柜台账户会有多个
            */

            if (m.Msg == AdviceToApproveView.WM_KEYUP)
            {
                // WParam carries the virtual-key code; 0x75 and 0x76 are the codes of F6 and F7.
                // Casting WParam to Keys therefore gives Keys.F6 or Keys.F7.
                if (m.WParam == (IntPtr.Zero + 0x75) || m.WParam == (IntPtr.Zero + 0x76))     //F6,F7执行抬键
                {
                    if (!_isChecked)//当审批需要二次确认未勾选的时候执行
                    {
                        this.AutoKeyUp((Keys)(int)m.WParam);//监控键盘上keyup事件
                    }
                }
            }

            return base.ProcessKeyPreview(ref m);
        }



        #region 处理键盘按下快捷键事件

        /// <summary>
        /// 自动识别键盘按下动作
        /// </summary>
        /// <param name="keyData"></param>
        private void AutoKeyDown(Keys keyData)
        {
            // The first key-down only starts timing. Auto-repeat key-downs check the elapsed time,
            // and the first one at or past 2000 ms broadcasts a single long key-down. Example:
            // key-downs at 0, 200, ... 1800, 2000, 2200 ms. The one at 2000 ms broadcasts, and the
            // flag set there silences the one at 2200 ms.
            if (!this._bIsDown)   //KeyDown--首次
            {
                // Also clears _bIsLongDownSendMsg, so a new press never inherits the long state of
                // the previous one.
                this._dtBeginTimeDown = DateTime.Now;
                this._bIsDown = true;
                this._bIsLongDownSendMsg = false;

                GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("当前时间[{0}], 首次KeyDown[{1}]", _dtBeginTimeDown.ToString("yyy-MM-dd HH:mm:ss.fff"), keyData));
            }
            else
            {
                //KeyDown--非首次
                if (!this._bIsLongDownSendMsg)
                {
                    double timespan;

                    //已达到2秒
                    timespan = (DateTime.Now - this._dtBeginTimeDown).TotalMilliseconds;
                    if (timespan >= _nLongClickMS)  //时间到2s
                    {
                        GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("当前时间[{0}], 判断结果为[长按][KeyDown][{1}]", DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff"), keyData));

                        // Set before sending, so repeat key-downs during the send cannot trigger a
                        // second long key-down broadcast.
                        this._bIsLongDownSendMsg = true; //长按时，在KeyDown，只发送一次 长按信息（特点是 时间间隔很小，即首次长按的并发信息较多）

                        string strLongOrShort = "Long";
                        string strKeyCode = keyData.ToString();
                        string strKeyState = "KeyDown";
                        // The menu id goes with every broadcast, but the receiving handler here
                        // ignores it.
                        string strMenuID = base.MenuItem.MenuId.ToString();
                        ProcessManager.SendToAll_InvokeWebJS(strLongOrShort, strKeyCode, strKeyState, strMenuID);
                    }
                }
            }
        }
        #endregion

        #region 处理键盘抬起快捷键事件

        /// <summary>
        /// 自动识别键盘抬起动作
        /// </summary>
        /// <param name="keyData"></param>
        private void AutoKeyUp(Keys keyData)
        {
            // A long press ends with a long key-up broadcast, which disarms the repeat approvals.
            // Any other press is treated as short and sent at most once per 600 ms.
            if (keyData == KEY_YES || keyData == KEY_NO)  //仅处理相关按键
            {
                // Cleared before sending, so a second key-up for the same press falls to the short
                // branch.
                if (this._bIsLongDownSendMsg)
                {
                    GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("当前时间[{0}], 判断结果为[长按][KeyUp][{1}]", DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff"), keyData));

                    this._bIsLongDownSendMsg = false;
                    string strLongOrShort = "Long";
                    string strKeyCode = keyData.ToString();
                    string strKeyState = "KeyUp";
                    string strMenuID = base.MenuItem.MenuId.ToString();
                    ProcessManager.SendToAll_InvokeWebJS(strLongOrShort, strKeyCode, strKeyState, strMenuID);
                }
                else
                {
                    GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("当前时间[{0}], 判断结果为[短按][KeyUp][{1}]", DateTime.Now.ToString("yyy-MM-dd HH:mm:ss.fff"), keyData));

                    // Example: short key-ups at 0, 300 and 700 ms after the last send. The first
                    // goes out and resets the mark. The 300 ms one is logged and dropped, and the
                    // 700 ms one is 700 ms after the mark, so it goes out. The mark starts at
                    // construction time, so a key-up within 600 ms of creating the view is also
                    // dropped.
                    double timespan = (DateTime.Now - this._dtLastDoShortJS).TotalMilliseconds;
                    if (timespan >= 600)
                    {
                        string strLongOrShort = "Short";
                        string strKeyCode = keyData.ToString();
                        string strKeyState = "KeyUp";
                        string strMenuID = base.MenuItem.MenuId.ToString();
                        // The mark is updated only when a short message is actually sent. Dropped
                        // key-ups do not extend the 600 ms window.
                        this._dtLastDoShortJS = DateTime.Now;
                        ProcessManager.SendToAll_InvokeWebJS(strLongOrShort, strKeyCode, strKeyState, strMenuID);
                    }
                    else
                    {
                        GContext.Get<ILogManager>().LogPublic("进程间通讯", string.Format("判断结果为[短按][KeyUp][{0}], 距离上次执行才[{1}]ms, 所以不执行调用短按JS", keyData, timespan));
                    }
                }
                // Reset on every F6/F7 key-up, whatever branch ran, so the next key-down starts a
                // fresh press.
                this._bIsDown = false;

                GContext.Get<ILogManager>().LogPublic("进程间通讯", "设置_bIsDown = false");
            }
        }
        #endregion
        #endregion

        #region dbclick

        /// <summary>
        /// Builds the request for the focused advice first, then asks for confirmation only when
        /// second confirmation is on. A "No" answer returns without sending. The reason put in the
        /// request comes from _reason; both callers pass that same field.
        /// </summary>
        private void approve(int approveReault, string approveRefuseReason)
        {
            try
            {
                jy_oadvise_adviseapprove jyApprove = this.getApproveParam(this._currentAdviceId, approveReault, this._reason);
                if (this._isChecked)
                {
                    // Result 1 gets the pass wording. Any other result gets the refuse wording.
                    if (approveReault == 1)
                    {
                        if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "确定审批通过？", FocusedMessageBoxButton.First, true, null, false, 0))
                        {
                            return;
                        }
                    }
                    else if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "确定审批拒绝？", FocusedMessageBoxButton.First, true, null, false, 0))
                    {
                        return;
                    }
                }
                this._present.AsyncApprove(jyApprove);
            }
            catch (Exception ex)
            {
                // Exceptions from building, confirming or sending are rethrown wrapped as "审批失败".
                throw new Exception("审批失败", ex);
            }
        }

        /// <summary>
        /// The filter lambda reads _currentAdviceId each time it runs. The detail grid shows only
        /// stock rows of the advice that was focused when the cache view evaluates the filter.
        /// </summary>
        private void getAdviceDetail()
        {
            var cacheReader = GContext.Get<IClientCacheReader>().AdviseStock;
            this._AdviceDetailCacheView = new OCacheViewController<AdviceDetailEntity, IAdviseStockCache>(this.gcAdviceDetailData, cacheReader, (AdviceDetailEntity paramIn) => paramIn != null ? paramIn.AdviseId == this._currentAdviceId : false, delegate(AdviceDetailEntity param1, AdviceDetailEntity param2)
            {
                // Uses <=, so equal AdviseId values compare as SMaller, unlike the main grid's
                // comparer.
                return (param1.AdviseId <= param2.AdviseId) ? SortResult.SMaller : SortResult.BiggerOrEqual;
            }, 1000, false);
            this._AdviceDetailCacheView.CacheViewLoad();
        }

        private void getAdviceApproveDetail()
        {
            var cacheReader = GContext.Get<IClientCacheReader>().AdviseApprove;
            // Keeps the approval records of the current advice only. The comparer returns SMaller
            // when the first record has the larger ApproveOrder, which is the reverse of the id
            // comparers.
            this._AdviceApproveDetailCacheView = new OCacheViewController<AdviceApproveDetailEntity, IAdviseApproveCache>(this.gcApproveDetailData, cacheReader, (AdviceApproveDetailEntity paramIn) => paramIn != null ? paramIn.AdviseId == this._currentAdviceId : false, delegate(AdviceApproveDetailEntity param1, AdviceApproveDetailEntity param2)
            {
                return (param1.ApproveOrder > param2.ApproveOrder) ? SortResult.SMaller : SortResult.BiggerOrEqual;
            }, 1000, false);
            this._AdviceApproveDetailCacheView.CacheViewLoad();
        }

        /// <summary>
        /// Reads SelectedTab instead of the event args, so pretreatment can call it with null
        /// arguments to refill whichever tab is showing.
        /// </summary>
        private void OTabControlDetail_Selected(object sender, TabControlEventArgs e)
        {
            TabPage currentTabPage = this.oTabControlDetail.SelectedTab;
            if (currentTabPage == this.adviceDetailTabPage)
            {
                // Clears the grid before building a new cache view, so the previous advice's rows
                // do not stay visible while loading.
                this.gcAdviceDetailData.DataSource = new List<AdviceDetailEntity>();
                // An empty market changes neither column. A non-future market hides InvestType and
                // BusinessType. A future market shows them only while the view has at most 12
                // columns.
                if (this._currentMarket != "" && !CommonHelper.isFuture(this._currentMarket))
                {
                    this.gvAdviceDetailData.Columns["InvestType"].Visible = false;
                    this.gvAdviceDetailData.Columns["BusinessType"].Visible = false;
                }
                else if (this._currentMarket != "" && CommonHelper.isFuture(this._currentMarket) && this.gvAdviceDetailData.Columns.Count <= 12)
                {
                    this.gvAdviceDetailData.Columns["InvestType"].Visible = true;
                    this.gvAdviceDetailData.Columns["BusinessType"].Visible = true;
                }
                // The same column choice as OnLoad, applied to the detail grid on every refresh of
                // this tab.
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable == true)
                {
                    this.gvAdviceDetailData.Columns.Remove(this.gvAdviceDetailData.Columns["AssetName"]);
                }
                else
                {
                    this.gvAdviceDetailData.Columns.Remove(this.gvAdviceDetailData.Columns["CombiName"]);
                }
                
                this.getAdviceDetail();
                this._currentTabPage = this.adviceDetailTabPage;
                return;
            }
            else if (currentTabPage == this.approveDetailTabPage)
            {
                this.gcApproveDetailData.DataSource = new List<AdviceApproveDetailEntity>();
                this._currentTabPage = this.approveDetailTabPage;
                this.getAdviceApproveDetail();
                return;
            }
            else if (currentTabPage == this.strageTabPage)
            {
                this._currentTabPage = this.strageTabPage;
                string marketNo = "";
                marketNo = this._currentMarket;
                // For a "混合" market, the market comes from the first stock row of the advice,
                // translated through the dictionary entry's SubDicName. Only a null list stops
                // here.
                if (this._currentMarket == "混合")
                {
                    List<IAdviseStockCache> jyAdviceStock = GContext.Get<IClientCacheReader>().AdviseStock.Get1(this._currentAdviceId);
                    if (jyAdviceStock == null)
                    {
                        return;
                    }
                    string sMarketNo = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(610400, jyAdviceStock[0].MarketNo.ToString(), false).SubDicName;
                    marketNo = sMarketNo;
                }
                // Shanghai/Shenzhen and futures markets request strategy parameters from the
                // presenter asynchronously. Any other market leaves the tab as it is.
                if (CommonHelper.isShsz(marketNo))
                {
                    this._present.AsyncGetStrageParamForShsz(this._currentAdviceId);
                    return;
                }
                if (CommonHelper.isFuture(marketNo))
                {
                    this._present.AsyncGetStrageParamForFut(this._currentAdviceId);
                }
            }
        }

        private void print_Click(object sender, EventArgs e)
        {
            try
            {
                // Print preview covers only the main advice grid.
                gcAdviceToApprove.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                throw new Exception("打印异常", ex);
            }
        }

        private void export_Click(object sender, EventArgs e)
        {
            // The default file name is the prefix, an underscore and today's date as yyyyMMdd.
            string filename = "投资建议";
            string dateString = DateTime.Now.ToString("yyyyMMdd");
            filename = filename + "_" + dateString;
            this.ExportExcel(filename, this.gvAdviceToApprove);
        }

        /// <summary>
        /// The chosen extension selects the format: .xlsx or .xls, and anything else throws. The
        /// throw is caught below, as are all export errors, which are shown instead of propagated.
        /// The grid exported is gcAdviceToApprove; myDGV is used only to find the owner form for
        /// the error box.
        /// </summary>
        private void ExportExcel(string fileName, DevExpress.XtraGrid.Views.Grid.GridView myDGV)
        {
            SaveFileDialog File1 = new SaveFileDialog();
            try
            {
                File1.FileName = fileName;
                File1.Title = "导出Excel";
                File1.Filter = "Excel(*.xlsx)|*.xlsx|Excel2003(*.xls)|*.xls";
                File1.AddExtension = true;
                File1.CheckFileExists = false;
                File1.CheckPathExists = false;
                File1.OverwritePrompt = true;
                File1.RestoreDirectory = false;
                File1.ValidateNames = true;
                // Nothing is written unless the user confirms with OK.
                DialogResult dialog = File1.ShowDialog(this);
                if (dialog == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(File1.FileName);
                    if (fi.Extension.ToLower() == ".xlsx")
                    {
                        //文件会保存为xlsx格式
                        DevExpress.XtraPrinting.XlsxExportOptions xlsOption = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Value, true);
                        xlsOption.RawDataMode = false;

                        this.gcAdviceToApprove.ExportToXlsx(File1.FileName, xlsOption);
                    }
                    else if (fi.Extension.ToLower() == ".xls")
                    {
                        //文件会保存为xls格式
                        DevExpress.XtraPrinting.XlsExportOptions xlsOption = new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Value, true);

                        this.gcAdviceToApprove.ExportToXls(File1.FileName, xlsOption);
                    }
                    else
                    {
                        throw new System.Exception("不支持的导出格式：" + fi.Extension);
                    }
                    OMsgBoxUtility.ShowTips(this.FindForm(), "导出成功", true);
                }
            }
            catch (System.Exception ex)
            {
                OMsgBoxUtility.ShowException(this.gvAdviceToApprove.GridControl.FindForm(), ex, "导出失败", true);
            }
            finally
            {
                // The dialog is disposed whether the export succeeded, failed or was cancelled.
                File1.Dispose();
            }
        }

		/// <summary>
		/// Starts true, so the first Click on any radio button that leaves it checked only clears
		/// the flag and does not refresh. Refreshes start with the second such click.
		/// </summary>
		private bool _IsFirstSelectRadioBtnToApprove = true;
		private void oRadioBtn_Click(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb == null)
			{
				return;
			}
			// Click also fires on a button that ends up unchecked; only the newly checked one
			// triggers a refresh.
			if (!rb.Checked)
			{
				return;
			}

			if (_IsFirstSelectRadioBtnToApprove)
			{
				_IsFirstSelectRadioBtnToApprove = false;
				return;
			}

			// Re-running the cache filter applies FilterInsStatus with the newly checked radio
			// button.
			this._ToApproveCacheView.RefreshFromCache();
			this.gcAdviceToApprove.RefreshDataSource();
		}

        /// <summary>
        /// Picks rows for the checked radio button. Pending: rows assigned to this operator or to
        /// nobody (operator 0) with status "待审批". Passed: "审批通过" rows, plus pending rows this
        /// operator has already approved. Refused: "审批拒绝". Cancelled: "作废" or "已撤销". All: rows
        /// assigned to this operator or nobody, or that this operator has approved.
        /// </summary>
        private bool FilterInsStatus(AdviceToApproveEntity adviceEntity)
        {
            int currentOperatorNo = GContext.Get<IAppSession>().OperatorNo;
            if (oRadioButtonToApprove.Checked)
            {
                // ApproveOperatorNo 0 means the advice is open to any approver.
                if (adviceEntity.ApproveOperatorNo == currentOperatorNo || adviceEntity.ApproveOperatorNo == 0)
                {
                    if (adviceEntity.AdviseStatusDisplay == "待审批")
                    {
                        return true;
                    }
                }
                return false;
            }
            else if (oRadioButtonApprovePass.Checked)
            {
                if (adviceEntity.AdviseStatusDisplay == "审批通过")
                {
                    return true;
                }
                else if (adviceEntity.AdviseStatusDisplay == "待审批")
                {
                    // A pending advice still counts as passed for this operator when one of its
                    // approval records has the same AdviseId and ApproveOperator equal to this
                    // operator. The loop stops at the first match; with no records the result is
                    // false.
                    bool isContain = false;
                    foreach (IAdviseApproveCache adviseApproveCacheOne in adviceEntity.AdviceApproveCacheAll)
                    {
                        if (adviseApproveCacheOne.AdviseId == adviceEntity.AdviseId && adviseApproveCacheOne.ApproveOperator == currentOperatorNo)
                        {
                            isContain = true;
                            break;
                        }
                        else
                        {
                            isContain = false;
                        }
                    }
                    return isContain;
                }
                return false;
            }
            else if (oRadioButtonApproveRefuse.Checked)
            {
                if (adviceEntity.AdviseStatusDisplay == "审批拒绝")
                {
                    return true;
                }
                return false;
            }
            else if (oRadioButtonCancle.Checked)
            {
                if (adviceEntity.AdviseStatusDisplay == "作废" || adviceEntity.AdviseStatusDisplay == "已撤销")
                {
                    return true;
                }
                return false;
            }
            else if (oRadioButtonAll.Checked)
            {
                // The All view shows rows assigned to this operator or to nobody, plus rows whose
                // approval records include this operator. It does not check status.
                if (adviceEntity.ApproveOperatorNo == currentOperatorNo || adviceEntity.ApproveOperatorNo == 0)
                {
                    return true;
                }
                else
                {
                    bool isContain = false;
                    foreach (IAdviseApproveCache adviseApproveCacheOne in adviceEntity.AdviceApproveCacheAll)
                    {
                        if (adviseApproveCacheOne.AdviseId == adviceEntity.AdviseId && adviseApproveCacheOne.ApproveOperator == currentOperatorNo)
                        {
                            isContain = true;
                            break;
                        }
                        else
                        {
                            isContain = false;
                        }
                    }
                    return isContain;
                }
            }
            else
            {
                // With no radio button checked, no row passes.
                return false;
            }
        }

        /// <summary>
        /// Copies id, status, market and strategy flag of the focused row into fields. A negative
        /// handle, such as no focus, maps to row 0. A null id, for example on an empty grid, resets
        /// every field to its "no advice" value.
        /// </summary>
        private void getCurrentRowInfo()
        {
            int RowHandle = gvAdviceToApprove.FocusedRowHandle > 0 ? gvAdviceToApprove.FocusedRowHandle : 0;


            #region  获取投资建议编号
            object id = gvAdviceToApprove.GetRowCellValue(RowHandle, "AdviseId");
            if (id == null)
            {
                _currentAdviceId = -1;
                _currentApproveType = "";
                _currentMarket = "";
                _isStrage = false;
                return;
            }
            // The id cell must parse as an int, or this throws.
            var Id = int.Parse(id.ToString() ?? "0");
            _currentAdviceId = Id;
            #endregion

            #region 根据投资建议编号获取相应投资建议类型
            string approveType = gvAdviceToApprove.GetRowCellValue(RowHandle, "AdviseStatusDisplay").ToString();
            _currentApproveType = approveType;
            #endregion

            #region 根据投资建议编号获取相应市场类型
            string market = gvAdviceToApprove.GetRowCellValue(RowHandle, "MarketNo").ToString();
            _currentMarket = market;
            #endregion

            #region 根据投资建议编号获取相应策略类型
            // An empty StrategySheet means no strategy; the method returns with _isStrage false.
            string strageType = gvAdviceToApprove.GetRowCellValue(RowHandle, "StrategySheet").ToString();
            if (strageType == "")
            {
                _isStrage = false;
                return;
            }

            _isStrage = true;
            #endregion
        }

        private void gvAdviceToApprove_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           // Every focus change re-reads the row and rebuilds the detail tabs.
           pretreatment();
        }

        /// <summary>
        /// Keeps _isChecked and the tip label in step with the checkbox. The tip is shown exactly
        /// while shortcuts are disabled.
        /// </summary>
        private void oCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = this.oCheckBox1.Checked;
            if (!isChecked)
            {
                this.oLabelTip.Visible = false;
                _isChecked = false;
            }
            else
            {
                this.oLabelTip.Visible = true;
                _isChecked = true;
            }
        }

        /// <summary>
        /// SchemeType '1' shows a live-scheme panel from JyOadviseAdvschemeparam. '2' shows the
        /// simulated panel from JyOadviseStrategyparam. Any other value leaves the current panels
        /// in place.
        /// </summary>
        public void setStrageParamForShsz(LSOUTPUT_沪深投资建议_根据投资建议获取策略参数 result)
        {
            char schemeType = result.SchemeType;
            List<jy_oadvise_advschemeparam> JyOadviseAdvschemeparam = result.JyOadviseAdvschemeparam;
            List<jy_oadvise_strategyparam> JyOadviseStrategyparam = result.JyOadviseStrategyparam;
            if (schemeType == '1')                  //实盘
            {
                setShszParam(JyOadviseAdvschemeparam);
            }
            else if (schemeType == '2')             //模拟盘
            {
                setShszStrageParam(JyOadviseStrategyparam);
            }
        }

        /// <summary>
        /// Only SchemeType '1' is handled for futures; any other value leaves the current panels in
        /// place.
        /// </summary>
        public void setStrageParamForFut(LSOUTPUT_期货投资建议_根据投资建议获取策略参数 result)
        {
            char schemeType = result.SchemeType;
            List<jy_oadvise_futadvschemeparam> JyOadviseFutadvschemeparam = result.JyOadviseFutadvschemeparam;
            if (schemeType == '1')                  //实盘
            {
                setFuParam(JyOadviseFutadvschemeparam);
            }

        }
        
        /// <summary>
        /// 清除所有策略数据面板
        /// </summary>
        private void delPanel()
        {
            // Removes every panel ever created from the strategy tab. The fields still reference
            // removed panels, so these null checks only show whether a panel was ever created.
            if (panelStrage != null)
            {
                this.strageTabPage.Controls.Remove(this.panelStrage);
            }
            if (panelForFut123 != null)
            {
                this.strageTabPage.Controls.Remove(this.panelForFut123);
            }
            if (panelForFut569 != null)
            {
                this.strageTabPage.Controls.Remove(this.panelForFut569);
            }
            if (panelForFut78 != null)
            {
                this.strageTabPage.Controls.Remove(this.panelForFut78);
            }
            if (panelForShszStopLoss != null)
            {
                this.strageTabPage.Controls.Remove(this.panelForShszStopLoss);
            }
            if (panelForShsz != null)
            {
                this.strageTabPage.Controls.Remove(this.panelForShsz);
            }
        }

        /// <summary>
        /// Clears the tab first, so an empty list leaves the strategy tab blank. Only the first
        /// parameter row is used.
        /// </summary>
        private void setShszParam(List<jy_oadvise_advschemeparam> JyOadviseAdvschemeparam)
        {
            delPanel();
            if (JyOadviseAdvschemeparam.Count == 0)
            {
                return;
            }
            jy_oadvise_advschemeparam jyAdvise = JyOadviseAdvschemeparam[0];
            char advType = jyAdvise.AdvType;

			// AdvType '1' or '3' uses PanelForStrage1; '5' or '6' uses PanelForStrage3. Any other
			// type leaves the tab empty.
			if (advType == '1' || advType == '3') // 固定投资比例法 || 仓位建议法
			{
                this.panelForShsz = new PanelForStrage1();

                try
                {
                    // Locks redraw of the parent window while the panel is added and docked, which
                    // avoids flicker. The finally block unlocks with IntPtr.Zero even if adding
                    // fails. Without a parent, nothing is locked or unlocked.
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(this.Parent.Handle);
                    }

                    this.strageTabPage.Controls.Add(panelForShsz);
                    this.panelForShsz.Dock = DockStyle.Fill;
                }
                finally
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }

                // Values are filled after the panel is docked and redraw is unlocked.
                this.panelForShsz.setShszParams(jyAdvise);
			}
			else if (advType == '5' || advType == '6') // 固定止盈止损法 || 比例止盈止损法
			{
                this.panelForShszStopLoss = new PanelForStrage3();

                try
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(this.Parent.Handle);
                    }

                    this.strageTabPage.Controls.Add(panelForShszStopLoss);
                    this.panelForShszStopLoss.Dock = DockStyle.Fill;
                }
                finally
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }

                this.panelForShszStopLoss.setShszParamForStopLoss(jyAdvise);
            }
        }

        /// <summary>
        /// 设置各种期货市场策略参数显示面板
        /// </summary>
        /// <param name="JyOadviseFutAdvschemeparam"></param>
        private void setFuParam(List<jy_oadvise_futadvschemeparam> JyOadviseFutAdvschemeparam)
        {
            // Same pattern as setShszParam: clear, return on an empty list, then choose the panel
            // type from the first row's AdvType. Types not listed below leave the tab empty.
            delPanel();
            if (JyOadviseFutAdvschemeparam.Count == 0)
            {
                return;
            }

            jy_oadvise_futadvschemeparam jyAdvise = JyOadviseFutAdvschemeparam[0];

            if (jyAdvise.AdvType == '1'   //目标百分比持权法
                || jyAdvise.AdvType == '2' //比例止盈止损法
                || jyAdvise.AdvType == '3' //固定止盈止损法
                || jyAdvise.AdvType == '4')//偏离度法
            {
                this.panelForFut123 = new PanelForStrageFu1();

                try
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(this.Parent.Handle);
                    }

                    this.strageTabPage.Controls.Add(panelForFut123);
                    this.panelForFut123.Dock = DockStyle.Fill;
                }
                finally
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }

                // Values are filled after the panel is docked and redraw is unlocked.
                this.panelForFut123.setFuStrageParams(jyAdvise);
            }
            else if (
                jyAdvise.AdvType == '5' //跨期套利
                || jyAdvise.AdvType == '6'   //期现套利
                || jyAdvise.AdvType == '9'   //目标持权法
                || jyAdvise.AdvType == 'a') //目标平权法
            {
                this.panelForFut569 = new PanelForStrageFu2();

                try
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(this.Parent.Handle);
                    }

                    this.strageTabPage.Controls.Add(panelForFut569);
                    this.panelForFut569.Dock = DockStyle.Fill;
                }
                finally
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }

                this.panelForFut569.setFuStrageParams(jyAdvise);
            }
            else if (
               jyAdvise.AdvType == '7' //目标百分比持权法（2014）
                || jyAdvise.AdvType == '8') //目标平权法（2014）
            {
                this.panelForFut78 = new PanelForStrageFu3();

                try
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(this.Parent.Handle);
                    }

                    this.strageTabPage.Controls.Add(panelForFut78);
                    this.panelForFut78.Dock = DockStyle.Fill;
                }
                finally
                {
                    if (this.Parent != null)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                }

                this.panelForFut78.setFuStrageParams(jyAdvise);
            }
        }

        private void setShszStrageParam(List<jy_oadvise_strategyparam> JyOadviseStrategyparam)
        {
            // The simulated scheme always gets a panel, and the whole list is passed to it, even
            // when it is empty.
            delPanel();
            this.panelStrage = new PanelForStrage2();

            try
            {
                if (this.Parent != null)
                {
                    LockWindowUpdate(this.Parent.Handle);
                }

                this.strageTabPage.Controls.Add(panelStrage);
                this.panelStrage.Dock = DockStyle.Fill;
            }
            finally
            {
                if (this.Parent != null)
                {
                    LockWindowUpdate(IntPtr.Zero);
                }
            }

            this.panelStrage.setShszStrageParams(JyOadviseStrategyparam);
        }

        /// <summary>
        /// Looks up the advice in the cache by id to copy its AdviseType, and stamps the current
        /// operator. ApproveOrder is always 0 and ApproveType is always '\0'.
        /// </summary>
        private jy_oadvise_adviseapprove getApproveParam(int adviceId, int approveResult, string approveRefuseReasons)
        {
            IAdviseCache adviceEntity = GContext.Get<IClientCacheReader>().Advise.GetPK(adviceId, false);
            int advType = adviceEntity.AdviseType;
            string approveRefuseReason = approveRefuseReasons;
            int approveOperator = GContext.Get<IAppSession>().OperatorNo;
            jy_oadvise_adviseapprove jyApprove = new jy_oadvise_adviseapprove
            {
                AdviseId = adviceId,
                AdviseType = advType,
                ApproveOperator = approveOperator,
                ApproveRefuseReason = approveRefuseReason,
                ApproveResult = approveResult,
                ApproveOrder = 0,
                ApproveType = '\0'
            };
            return jyApprove;
        }

        /// <summary>
        /// A non-empty message opens a modal error box unless one is already open. An empty message
        /// only clears the open flag.
        /// </summary>
        public void showErrorMessage(string errorInfo)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(showErrorMessage), new object[] { errorInfo });
                return;
            }
            if (errorInfo != "" && !this._isShowErrorMessage)
            {
                this._isShowErrorMessage = true;
                // The flag is set before the modal call. Calls that arrive while the box is open,
                // including calls posted through BeginInvoke, see it and skip.
                OMsgBoxUtility.ShowError(this.FindForm(), errorInfo, true);

                _isShowErrorMessage = false;  //对话框关闭，重置标志为

                // The F6/F7 release may happen while the error box has focus, so AutoKeyUp would
                // never see it. A GetAsyncKeyState value of 0 or more means the key is not down
                // now. In that case a key-up is simulated, which broadcasts the long key-up and
                // resets the press state.
                if (_bIsLongDownSendMsg && GetAsyncKeyState((int)_currentKey) >= 0) // 对话框关闭后，如果是处于长按状态，需要重置长按状态
                {
                    //满足重置条件时，调用AutoKeyUp，进行长按逻辑重置
                    AutoKeyUp(_currentKey);
                }
            }
            else if (errorInfo == "")
            {
                this._isShowErrorMessage = false;
            }
        }

        /// <summary>
        /// Delegates to the presenter; calling it before OnLoad would find _present still null.
        /// </summary>
        public override void RefreshData()
        {
            _present.CacheRefresh();
        }

        private void rowCountChanged(object sender, EventArgs e)
        {
            // Rows appearing or vanishing can change which row is focused, so the detail tabs are
            // rebuilt as they are on a focus change.
            pretreatment();
        }

        private void pretreatment()
        {
            // Must run first: the tab decisions below and the refill at the end all read the
            // fields it sets.
            this.getCurrentRowInfo();

            if (!this._isStrage)       //没有选择策略，则不显示或移除策略信息tab
            {
                bool isStrageExist = true;
                // The loop leaves isStrageExist equal to whether the last tab page is
                // strageTabPage. The strategy tab is added after the two fixed tabs, so it is last
                // when present.
                foreach (TabPage tabPageOne in this.oTabControlDetail.TabPages)     //当前详情tab页中是否存在策略栏
                {
                    if (tabPageOne == this.strageTabPage)
                    {
                        isStrageExist = true;
                    }
                    else
                    {
                        isStrageExist = false;
                    }
                }
                if (isStrageExist)              //存在则移除
                {
                    try
                    {
                        if (this.Parent != null)
                        {
                            LockWindowUpdate(this.Parent.Handle);
                        }

                        // The page is removed from the tab control, but strageTabPage keeps its
                        // reference.
                        this.oTabControlDetail.Controls.Remove(this.strageTabPage);
                    }
                    finally
                    {
                        if (this.Parent != null)
                        {
                            LockWindowUpdate(IntPtr.Zero);
                        }
                    }
                }
            }
            else                        //选择策略，则显示或新增策略信息tab
            {
                // When the strategy tab is already the current page, it is kept as is.
                if (this._currentTabPage != this.strageTabPage)
                {
                    bool isStrageExist = true;
                    foreach (TabPage tabPageOne in this.oTabControlDetail.TabPages)     //当前详情tab页中是否存在策略栏
                    {
                        if (tabPageOne == this.strageTabPage)
                        {
                            isStrageExist = true;
                        }
                        else
                        {
                            isStrageExist = false;
                        }
                    }
                    if (!isStrageExist)                               //不存在则创建策略tab
                    {
                        try
                        {
                            if (this.Parent != null)
                            {
                                LockWindowUpdate(this.Parent.Handle);
                            }

                            this.oTabControlDetail.BorderColor = Color.Transparent;
                            // A fresh page is created each time the tab is re-added; panels from
                            // the earlier page are not carried over.
                            this.strageTabPage = new TabPage();
                            this.strageTabPage.BackColor = Color.Transparent;
                            this.strageTabPage.Location = new Point(0, 27);
                            this.strageTabPage.Margin = new Padding(0);
                            this.strageTabPage.Padding = new Padding(0);
                            this.strageTabPage.Name = "strageTabPage";
                            this.strageTabPage.Size = new Size(1078, 263);
                            this.strageTabPage.TabIndex = 2;
                            this.strageTabPage.Text = "策略参数";
                            this.oTabControlDetail.Controls.Add(this.strageTabPage);
                        }
                        finally
                        {
                            if (this.Parent != null)
                            {
                                LockWindowUpdate(IntPtr.Zero);
                            }
                        }
                    }
                }
            }
            // Always refills whichever detail tab is selected now, so its grid or strategy panel
            // matches the newly focused advice.
            this.OTabControlDetail_Selected(null, null);
        }

        private void ShowRefuseDialog()
        {
            // Shows the refuse dialog modally. OK sets _isConfirmBtn; any other result clears it.
            // The reason is copied in both cases.
            RefuseDialog refuseView = new RefuseDialog();
            if (refuseView == null || refuseView.IsDisposed || refuseView.Disposing)
                return;

            refuseView.ShowDialog(this.FindForm());

            if (refuseView.DialogResult == DialogResult.OK)
            {
                this._isConfirmBtn = true;
            }
            else
            {
                this._isConfirmBtn = false;
            }
            this._reason = refuseView.getRefuseReason();
        }


        /// <summary>
        /// 如果打开窗口时已经有了待审批的记录,新增记录时，自动刷新，未审批选择项
        /// </summary>
        /// <param name="topicName"></param>
        /// <param name="message"></param>
        public override void ReveiceMessage(string topicName, byte[] message)
        {
            try
            {
                // Setting Checked in code does not raise Click, so oRadioBtn_Click will not
                // refresh. The refresh below applies the pending filter directly. Before
                // AsyncLoad, only the radio selection changes.
                this.oRadioButtonToApprove.Checked = true;
                if (this._ToApproveCacheView != null)
                {
                    this._ToApproveCacheView.RefreshFromCache();
                    this.gcAdviceToApprove.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // Errors while handling the message are shown to the user and not rethrown.
                OMsgBoxUtility.ShowException(this.FindForm(), new OException("消息处理错误", ex, false), true);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer container; Dispose releases it when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OPanel oPanel1;
        private OFlatButtonH28 approveRefuseBtn;
        private OFlatButtonH28 approvePassBtn;
        private OGridControl gcAdviceToApprove;
        private OGridView gvAdviceToApprove;
        private OTabControl oTabControlDetail;
        private TabPage adviceDetailTabPage;
        private TabPage approveDetailTabPage;
        private OGridControl gcApproveDetailData;
        private OGridView gvApproveDetailData;
        private OGridControl gcAdviceDetailData;
        private OGridView gvAdviceDetailData;
        private OPanel adviceToApprovePanel;
        private OPanel radioBtnPanel;
        private OCheckBox oCheckBox1;
        private OPanel oPanel2;
        private OFlatButtonH28 exportBnt;
        private OFlatButtonH28 printBtn;
        private OLabel oLabelTip;
        private ORadioButton oRadioButtonCancle;
        private ORadioButton oRadioButtonApproveRefuse;
        private ORadioButton oRadioButtonApprovePass;
        private ORadioButton oRadioButtonToApprove;
        private ORadioButton oRadioButtonAll;

        /// <summary>
        /// Builds the fixed layout: the button bar at the top, the main grid filling the middle,
        /// and the radio panel over the two detail tabs at the bottom. It wires the button, radio,
        /// focus, tab and checkbox events. Row-count and cache refresh events are wired later in
        /// AsyncLoad. Only the pending radio button starts checked, and the checkbox starts
        /// unchecked, which is why OnLoad's assignment raises CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new OPanel();
            this.exportBnt = new OFlatButtonH28();
            this.printBtn = new OFlatButtonH28();
            this.approveRefuseBtn = new OFlatButtonH28();
            this.approvePassBtn = new OFlatButtonH28();
            this.gcAdviceToApprove = new OGridControl();
            this.gvAdviceToApprove = new OGridView();
            this.oTabControlDetail = new OTabControl();
            this.adviceDetailTabPage = new TabPage();
            this.gcAdviceDetailData = new OGridControl();
            this.gvAdviceDetailData = new OGridView();
            this.approveDetailTabPage = new TabPage();
            this.gcApproveDetailData = new OGridControl();
            this.gvApproveDetailData = new OGridView();
            this.adviceToApprovePanel = new OPanel();
            this.radioBtnPanel = new OPanel();
            this.oRadioButtonAll = new ORadioButton();
            this.oRadioButtonCancle = new ORadioButton();
            this.oRadioButtonApproveRefuse = new ORadioButton();
            this.oRadioButtonApprovePass = new ORadioButton();
            this.oRadioButtonToApprove = new ORadioButton();
            this.oLabelTip = new OLabel();
            this.oCheckBox1 = new OCheckBox();
            this.oPanel2 = new OPanel();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdviceToApprove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceToApprove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControlDetail)).BeginInit();
            this.oTabControlDetail.SuspendLayout();
            this.adviceDetailTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdviceDetailData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceDetailData)).BeginInit();
            this.approveDetailTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcApproveDetailData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApproveDetailData)).BeginInit();
            this.adviceToApprovePanel.SuspendLayout();
            this.radioBtnPanel.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.AutoScroll = true;
            this.oPanel1.BackColorStyle = PnlBackColorEnum.Middle;
            this.oPanel1.BorderColorStyle = PnlBorderColorEnum.MidLight;
            this.oPanel1.Controls.Add(this.exportBnt);
            this.oPanel1.Controls.Add(this.printBtn);
            this.oPanel1.Controls.Add(this.approveRefuseBtn);
            this.oPanel1.Controls.Add(this.approvePassBtn);
            this.oPanel1.Dock = DockStyle.Top;
            this.oPanel1.ForeColor = SystemColors.Control;
            this.oPanel1.Location = new Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Padding = new Padding(3);
            this.oPanel1.Size = new Size(1078, 40);
            this.oPanel1.TabIndex = 12;
            // 
            // exportBnt
            // 
            this.exportBnt.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.exportBnt.EButtonType = EButtonTypeH28.Button5;
            this.exportBnt.EnabledValidate = true;
            this.exportBnt.Location = new Point(947, 6);
            this.exportBnt.Name = "exportBnt";
            this.exportBnt.ShowMessageBox = true;
            this.exportBnt.Size = new Size(50, 28);
            this.exportBnt.TabIndex = 8;
            this.exportBnt.Text = "导出";
            this.exportBnt.Click += new EventHandler(this.export_Click);
            // 
            // printBtn
            // 
            this.printBtn.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.printBtn.EButtonType = EButtonTypeH28.Button5;
            this.printBtn.EnabledValidate = true;
            this.printBtn.Location = new Point(997, 6);
            this.printBtn.Name = "printBtn";
            this.printBtn.ShowMessageBox = true;
            this.printBtn.Size = new Size(50, 28);
            this.printBtn.TabIndex = 9;
            this.printBtn.Text = "打印";
            this.printBtn.Click += new EventHandler(this.print_Click);
            // 
            // approveRefuseBtn
            // 
            this.approveRefuseBtn.EButtonType = EButtonTypeH28.Button2;
            this.approveRefuseBtn.Location = new Point(135, 6);
            this.approveRefuseBtn.Name = "approveRefuseBtn";
            this.approveRefuseBtn.Size = new Size(113, 28);
            this.approveRefuseBtn.TabIndex = 7;
            this.approveRefuseBtn.Text = "审批拒绝(F7)";
            this.approveRefuseBtn.Click += new EventHandler(this.approveRefuse_click);
            // 
            // approvePassBtn
            // 
            this.approvePassBtn.EButtonType = EButtonTypeH28.Button2;
            this.approvePassBtn.EnabledValidate = true;
            this.approvePassBtn.Location = new Point(22, 6);
            this.approvePassBtn.Name = "approvePassBtn";
            this.approvePassBtn.ShowMessageBox = true;
            this.approvePassBtn.Size = new Size(113, 28);
            this.approvePassBtn.TabIndex = 6;
            this.approvePassBtn.Text = "审批通过(F6)";
            this.approvePassBtn.Click += new EventHandler(this.approvePass_click);
            // 
            // gcAdviceToApprove
            // 
            this.gcAdviceToApprove.BottomLineColor = Color.FromArgb(((Int32)(((Byte)(102)))), ((Int32)(((Byte)(102)))), ((Int32)(((Byte)(102)))));
            this.gcAdviceToApprove.Dock = DockStyle.Fill;
            this.gcAdviceToApprove.Location = new Point(0, 0);
            this.gcAdviceToApprove.MainView = this.gvAdviceToApprove;
            this.gcAdviceToApprove.Name = "gcAdviceToApprove";
            this.gcAdviceToApprove.Size = new Size(1078, 103);
            this.gcAdviceToApprove.TabIndex = 0;
            this.gcAdviceToApprove.UseDisabledStatePainter = false;
            this.gcAdviceToApprove.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdviceToApprove});
            // 
            // gvAdviceToApprove
            // 
            this.gvAdviceToApprove.GridControl = this.gcAdviceToApprove;
            this.gvAdviceToApprove.IsCustomSort = false;
            this.gvAdviceToApprove.Name = "gvAdviceToApprove";
            this.gvAdviceToApprove.OFindControlView = null;
            this.gvAdviceToApprove.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAdviceToApprove.RefreshDataAction = null;
            this.gvAdviceToApprove.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAdviceToApprove_FocusedRowChanged);
            // 
            // oTabControlDetail
            // 
            this.oTabControlDetail.Controls.Add(this.adviceDetailTabPage);
            this.oTabControlDetail.Controls.Add(this.approveDetailTabPage);
            this.oTabControlDetail.Dock = DockStyle.Bottom;
            this.oTabControlDetail.Location = new Point(0, 40);
            this.oTabControlDetail.Margin = new Padding(0);
            this.oTabControlDetail.Multiline = true;
            this.oTabControlDetail.Name = "oTabControlDetail";
            this.oTabControlDetail.Padding = new Point(0, 0);
            this.oTabControlDetail.SelectedIndex = 0;
            this.oTabControlDetail.Size = new Size(1078, 290);
            this.oTabControlDetail.TabIndex = 15;
            this.oTabControlDetail.Selected += new TabControlEventHandler(this.OTabControlDetail_Selected);
            // 
            // adviceDetailTabPage
            // 
            this.adviceDetailTabPage.BackColor = Color.FromArgb(((Int32)(((Byte)(15)))), ((Int32)(((Byte)(15)))), ((Int32)(((Byte)(15)))));
            this.adviceDetailTabPage.Controls.Add(this.gcAdviceDetailData);
            this.adviceDetailTabPage.Location = new Point(0, 27);
            this.adviceDetailTabPage.Margin = new Padding(0);
            this.adviceDetailTabPage.Name = "adviceDetailTabPage";
            this.adviceDetailTabPage.Size = new Size(1078, 263);
            this.adviceDetailTabPage.TabIndex = 0;
            this.adviceDetailTabPage.Text = "投资建议明细";
            // 
            // gcAdviceDetailData
            // 
            this.gcAdviceDetailData.Dock = DockStyle.Fill;
            this.gcAdviceDetailData.HeaderLineColor = Color.FromArgb(((Int32)(((Byte)(102)))), ((Int32)(((Byte)(102)))), ((Int32)(((Byte)(102)))));
            this.gcAdviceDetailData.IsDrawBottomLine = false;
            this.gcAdviceDetailData.Location = new Point(0, 0);
            this.gcAdviceDetailData.MainView = this.gvAdviceDetailData;
            this.gcAdviceDetailData.Margin = new Padding(0);
            this.gcAdviceDetailData.Name = "gcAdviceDetailData";
            this.gcAdviceDetailData.Size = new Size(1078, 263);
            this.gcAdviceDetailData.TabIndex = 13;
            this.gcAdviceDetailData.UseDisabledStatePainter = false;
            this.gcAdviceDetailData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdviceDetailData});
            // 
            // gvAdviceDetailData
            // 
            this.gvAdviceDetailData.GridControl = this.gcAdviceDetailData;
            this.gvAdviceDetailData.IsCustomSort = false;
            this.gvAdviceDetailData.Name = "gvAdviceDetailData";
            this.gvAdviceDetailData.OFindControlView = null;
            this.gvAdviceDetailData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAdviceDetailData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAdviceDetailData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAdviceDetailData.RefreshDataAction = null;
            // 
            // approveDetailTabPage
            // 
            this.approveDetailTabPage.BackColor = Color.FromArgb(((Int32)(((Byte)(15)))), ((Int32)(((Byte)(15)))), ((Int32)(((Byte)(15)))));
            this.approveDetailTabPage.Controls.Add(this.gcApproveDetailData);
            this.approveDetailTabPage.Location = new Point(0, 27);
            this.approveDetailTabPage.Margin = new Padding(0);
            this.approveDetailTabPage.Name = "approveDetailTabPage";
            this.approveDetailTabPage.Size = new Size(1078, 263);
            this.approveDetailTabPage.TabIndex = 1;
            this.approveDetailTabPage.Text = "审批明细";
            // 
            // gcApproveDetailData
            // 
            this.gcApproveDetailData.Dock = DockStyle.Fill;
            this.gcApproveDetailData.IsDrawBottomLine = false;
            this.gcApproveDetailData.Location = new Point(0, 0);
            this.gcApproveDetailData.MainView = this.gvApproveDetailData;
            this.gcApproveDetailData.Name = "gcApproveDetailData";
            this.gcApproveDetailData.Size = new Size(1078, 263);
            this.gcApproveDetailData.TabIndex = 15;
            this.gcApproveDetailData.UseDisabledStatePainter = false;
            this.gcApproveDetailData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApproveDetailData});
            // 
            // gvApproveDetailData
            // 
            this.gvApproveDetailData.GridControl = this.gcApproveDetailData;
            this.gvApproveDetailData.IsCustomSort = false;
            this.gvApproveDetailData.Name = "gvApproveDetailData";
            this.gvApproveDetailData.OFindControlView = null;
            this.gvApproveDetailData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvApproveDetailData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproveDetailData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproveDetailData.RefreshDataAction = null;
            // 
            // adviceToApprovePanel
            // 
            this.adviceToApprovePanel.Controls.Add(this.gcAdviceToApprove);
            this.adviceToApprovePanel.Dock = DockStyle.Fill;
            this.adviceToApprovePanel.Location = new Point(0, 40);
            this.adviceToApprovePanel.Name = "adviceToApprovePanel";
            this.adviceToApprovePanel.Size = new Size(1078, 103);
            this.adviceToApprovePanel.TabIndex = 13;
            // 
            // radioBtnPanel
            // 
            this.radioBtnPanel.Controls.Add(this.oRadioButtonAll);
            this.radioBtnPanel.Controls.Add(this.oRadioButtonCancle);
            this.radioBtnPanel.Controls.Add(this.oRadioButtonApproveRefuse);
            this.radioBtnPanel.Controls.Add(this.oRadioButtonApprovePass);
            this.radioBtnPanel.Controls.Add(this.oRadioButtonToApprove);
            this.radioBtnPanel.Controls.Add(this.oLabelTip);
            this.radioBtnPanel.Controls.Add(this.oCheckBox1);
            this.radioBtnPanel.Dock = DockStyle.Top;
            this.radioBtnPanel.Location = new Point(0, 0);
            this.radioBtnPanel.Name = "radioBtnPanel";
            this.radioBtnPanel.Size = new Size(1078, 40);
            this.radioBtnPanel.TabIndex = 10;
            // 
            // oRadioButtonAll
            // 
            this.oRadioButtonAll.BackColor = Color.Transparent;
            this.oRadioButtonAll.Font = new Font("Arial", 9F);
            this.oRadioButtonAll.Location = new Point(322, 9);
            this.oRadioButtonAll.Name = "oRadioButtonAll";
            this.oRadioButtonAll.Size = new Size(48, 19);
            this.oRadioButtonAll.TabIndex = 4;
            this.oRadioButtonAll.Text = "全部";
            this.oRadioButtonAll.UseVisualStyleBackColor = false;
            this.oRadioButtonAll.Click += new EventHandler(this.oRadioBtn_Click);
            // 
            // oRadioButtonCancle
            // 
            this.oRadioButtonCancle.BackColor = Color.Transparent;
            this.oRadioButtonCancle.Font = new Font("Arial", 9F);
            this.oRadioButtonCancle.Location = new Point(254, 9);
            this.oRadioButtonCancle.Name = "oRadioButtonCancle";
            this.oRadioButtonCancle.Size = new Size(62, 19);
            this.oRadioButtonCancle.TabIndex = 3;
            this.oRadioButtonCancle.Text = "已撤销";
            this.oRadioButtonCancle.UseVisualStyleBackColor = false;
            this.oRadioButtonCancle.Click += new EventHandler(this.oRadioBtn_Click);
            // 
            // oRadioButtonApproveRefuse
            // 
            this.oRadioButtonApproveRefuse.BackColor = Color.Transparent;
            this.oRadioButtonApproveRefuse.Font = new Font("Arial", 9F);
            this.oRadioButtonApproveRefuse.Location = new Point(173, 9);
            this.oRadioButtonApproveRefuse.Name = "oRadioButtonApproveRefuse";
            this.oRadioButtonApproveRefuse.Size = new Size(75, 19);
            this.oRadioButtonApproveRefuse.TabIndex = 2;
            this.oRadioButtonApproveRefuse.Text = "审批拒绝";
            this.oRadioButtonApproveRefuse.UseVisualStyleBackColor = false;
            this.oRadioButtonApproveRefuse.Click += new EventHandler(this.oRadioBtn_Click);
            // 
            // oRadioButtonApprovePass
            // 
            this.oRadioButtonApprovePass.BackColor = Color.Transparent;
            this.oRadioButtonApprovePass.Font = new Font("Arial", 9F);
            this.oRadioButtonApprovePass.Location = new Point(90, 9);
            this.oRadioButtonApprovePass.Name = "oRadioButtonApprovePass";
            this.oRadioButtonApprovePass.Size = new Size(75, 19);
            this.oRadioButtonApprovePass.TabIndex = 1;
            this.oRadioButtonApprovePass.Text = "审批通过";
            this.oRadioButtonApprovePass.UseVisualStyleBackColor = false;
            this.oRadioButtonApprovePass.Click += new EventHandler(this.oRadioBtn_Click);
            // 
            // oRadioButtonToApprove
            // 
            this.oRadioButtonToApprove.BackColor = Color.Transparent;
            this.oRadioButtonToApprove.Checked = true;
            this.oRadioButtonToApprove.Font = new Font("Arial", 9F);
            this.oRadioButtonToApprove.Location = new Point(22, 9);
            this.oRadioButtonToApprove.Name = "oRadioButtonToApprove";
            this.oRadioButtonToApprove.Size = new Size(62, 19);
            this.oRadioButtonToApprove.TabIndex = 0;
            this.oRadioButtonToApprove.TabStop = true;
            this.oRadioButtonToApprove.Text = "未审批";
            this.oRadioButtonToApprove.UseVisualStyleBackColor = false;
            this.oRadioButtonToApprove.Click += new EventHandler(this.oRadioBtn_Click);
            // 
            // oLabelTip
            // 
            this.oLabelTip.ForeColorStyle = LblForeColorEnum.Default;
            this.oLabelTip.Location = new Point(619, 13);
            this.oLabelTip.Name = "oLabelTip";
            this.oLabelTip.Size = new Size(252, 16);
            this.oLabelTip.TabIndex = 7;
            this.oLabelTip.Text = "勾选“审批需要二次确认”后，快捷键无效";
            // 
            // oCheckBox1
            // 
            this.oCheckBox1.Location = new Point(467, 10);
            this.oCheckBox1.Name = "oCheckBox1";
            this.oCheckBox1.Size = new Size(131, 19);
            this.oCheckBox1.TabIndex = 5;
            this.oCheckBox1.Text = "审批需要二次确认";
            this.oCheckBox1.UseVisualStyleBackColor = false;
            this.oCheckBox1.CheckedChanged += new EventHandler(this.oCheckBox1_CheckedChanged);
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.radioBtnPanel);
            this.oPanel2.Controls.Add(this.oTabControlDetail);
            this.oPanel2.Dock = DockStyle.Bottom;
            this.oPanel2.Location = new Point(0, 143);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new Size(1078, 330);
            this.oPanel2.TabIndex = 11;
            // 
            // AdviceToApproveView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.adviceToApprovePanel);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.oPanel2);
            this.Margin = new Padding(0);
            this.Name = "AdviceToApproveView";
            this.Size = new Size(1078, 473);
            this.oPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdviceToApprove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceToApprove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControlDetail)).EndInit();
            this.oTabControlDetail.ResumeLayout(false);
            this.adviceDetailTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdviceDetailData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdviceDetailData)).EndInit();
            this.approveDetailTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcApproveDetailData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApproveDetailData)).EndInit();
            this.adviceToApprovePanel.ResumeLayout(false);
            this.radioBtnPanel.ResumeLayout(false);
            this.radioBtnPanel.PerformLayout();
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

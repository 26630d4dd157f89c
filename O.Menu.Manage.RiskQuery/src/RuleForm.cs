/*
 * Shows the safety rules that a trade action triggered, as a grid of rules with a read-only detail
 * panel for one rule. The caller builds the form with a trigger source that chooses the direction,
 * amount and price captions. It then calls SetTips, SetDataSource and the size and label helpers,
 * and shows the form. SetDataSource normalises each RuleInfo and shows the first row's details,
 * and after that each grid selection change refills the panel through DisplayDetail. The grid's
 * draw and display-text handlers rename headers and show preformatted values, and the OK and
 * Cancel buttons set DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.GridControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using O.BizControl.BaseControl;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Skin;
using System.Drawing;

namespace O.Menu.Manage.RiskQuery
{
    public partial class RuleForm : FlatForm
    {
        #region Fields

        /// <summary>
        /// When true and the confirm button is visible, RuleForm_Shown gives the confirm button
        /// focus; otherwise the cancel button gets it.
        /// </summary>
        private bool _focusBtnGoingOn = true;
        private List<RuleInfo> _rules = new List<RuleInfo>();
        /// <summary>
        /// Chooses the captions used by both the grid headers and the detail panel labels;
        /// SelfDefine and any unlisted value fall back to the three custom header fields below.
        /// </summary>
        private TriggerRuleSource _trigger = TriggerRuleSource.Entrust;
        private string _selfDefineDirectionHeader = "方向";
        private string _selfDefineAmountHeader = "数量";
        private string _selfDefinePriceHeader = "价格";
        private int _tipLineCount = 1;

        #endregion

        #region Constructor

        /// <summary>
        /// The confirm button starts hidden, so SetGoVisible(true) must run before the form is
        /// shown if RuleForm_Shown should focus it. The custom header arguments are kept only for
        /// SelfDefine; for other triggers the defaults stay but are not used, because those
        /// triggers have fixed captions.
        /// </summary>
        public RuleForm(TriggerRuleSource trigger, bool focusBtnGoingOn, string selfDefineDirectionHeader = "方向"
            , string selfDefineAmountHeader = "数量", string selfDefinePriceHeader = "价格")
        {
            this.InitializeComponent();
            this.pbNotice.Image = OSkinManager.ImagePools.信息提示_小_信息;
            this.btnGo.Visible = false;
            _focusBtnGoingOn = focusBtnGoingOn;
            _trigger = trigger;
            if (trigger == TriggerRuleSource.SelfDefine)
            {
                _selfDefineAmountHeader = selfDefineAmountHeader;
                _selfDefineDirectionHeader = selfDefineDirectionHeader;
                _selfDefinePriceHeader = selfDefinePriceHeader;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Read by SetTips and SetSize, so it must be set before either is called.
        /// </summary>
        public int TipLineCount
        {
            get { return _tipLineCount; }
            set
            {
                if (_tipLineCount == value) return;
                _tipLineCount = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// A null or empty list binds an empty list, which clears the grid, and returns before any
        /// detail is shown.
        /// </summary>
        public void SetDataSource(List<RuleInfo> rules)
        {
            var ruleWithOrderBy = new List<RuleInfo>();
            if (rules == null || rules.Count == 0)
            {
                this.gcTrade.DataSource = ruleWithOrderBy;
                return;
            }

            foreach (var rule in rules)
            {
                // Null Remark, ReportCode and RuleSummary become empty strings; DisplayDetail
                // calls ToString on the RuleSummary cell, so it needs a value there.
                rule.Remark = rule.Remark == null ? "" : rule.Remark;
                rule.ReportCode = rule.ReportCode == null ? "" : rule.ReportCode;
                rule.RuleSummary = rule.RuleSummary == null ? "" : rule.RuleSummary;
                // Expects CompareDirection to hold a numeric code as text, so that "2" becomes
                // ">=". Codes outside 1–4 keep their original text.
                var type = Convert.ToInt32(rule.CompareDirection);
                switch (type)
                {
                    case 1:
                        rule.CompareDirection = ">";
                        break;
                    case 2:
                        rule.CompareDirection = ">=";
                        break;
                    case 3:
                        rule.CompareDirection = "<=";
                        break;
                    case 4:
                        rule.CompareDirection = "<";
                        break;
                }
            }

            var rulesA = rules.FindAll(o => o.WarnOperation == 2);
            var rulesB = rules.FindAll(o => o.WarnOperation == 3);
            var rulesC = rules.FindAll(o => o.WarnOperation == 1);
            if (rulesA != null && rulesA.Count > 0)
            {
                ruleWithOrderBy.AddRange(rulesA.OrderBy(p => p.RiskSerialNo));
            }
            if (rulesB != null && rulesB.Count > 0)
            {
                ruleWithOrderBy.AddRange(rulesB.OrderBy(p => p.RiskSerialNo));
            }
            if (rulesC != null && rulesC.Count > 0)
            {
                ruleWithOrderBy.AddRange(rulesC.OrderBy(p => p.RiskSerialNo));
            }
            this._rules = rules;
            this.gcTrade.DataSource = rules;
            // Selecting row handle 0 fills the detail panel at once, without waiting for a
            // SelectionChanged event.
            if (rules != null && rules.Count > 0)
            {
                //默认选中第一条
                this.DisplayDetail(0);
            }
        }

        /// <summary>
        /// The label grows by 20 pixels per tip line and the panel adds 15 pixels of padding; with
        /// TipLineCount = 2 the label is 40 and the panel 55 high.
        /// </summary>
        internal void SetTips(string tips)
        {
            this.lblTips.Text = tips;
            this.lblTips.Height = TipLineCount * 20;
            this.pnlTips.Height = this.lblTips.Height + 15;
        }

        internal void SetGoVisible(bool visible)
        {
            this.btnGo.Visible = visible;
        }

        internal void SetBtnGoFocus()
        {
            this.btnGo.Focus();
        }

        internal void SetBtnCancelFocus()
        {
            this.btnCancel.Focus();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and returns OK to the caller;
        /// btnCancel_Click does the same with Cancel.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills each detail box from the cells of one grid row. Coded values are turned into names
        /// through client-cache lookups by primary key, for example the market number to MarketName
        /// and the fund ID to FundName. A negative handle, such as one for no row, returns without
        /// touching the panel.
        /// </summary>
        private void DisplayDetail(int rowHandle)
        {
            if (rowHandle < 0) return;

            var clientCache = GContext.Get<IClientCacheReader>();
            var ruleType = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "安全规则类型"));
            this.rule_type.Value = clientCache.RiskRuleType.GetPK(ruleType).RuleTypeName;
            this.rule_summary.Value = gvTrade.GetRowCellValue(rowHandle, "RuleSummary").ToString();
            var securityCode = gvTrade.GetRowCellValue(rowHandle, "SecurityCode").ToString();
            var marketNo = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "MarketNo"));
            this.market_no.Value = clientCache.Market.GetPK(marketNo).MarketName;
            // The security is shown as code/name, with the name looked up by security code and
            // market number together.
            this.secu_name.Value = securityCode + "/" + GContext.Get<IClientCacheReader>().Stock.GetPK(securityCode, marketNo).StockName;
            var entrustDirection = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "EntrustDirection"));
            this.entrust_direction.Value = clientCache.EntrustDirectionDefine.GetPK(entrustDirection).EntrustDirectionName;
            var entrustAmount = gvTrade.GetRowCellValue(rowHandle, "EntrustAmount").ToString();
            this.entrust_amount.Value = entrustAmount;
            var entrustPrice = gvTrade.GetRowCellValue(rowHandle, "EntrustPrice").ToString();
            this.entrust_price.Value = entrustPrice;
            var calcValue = gvTrade.GetRowCellValue(rowHandle, "CalcValue").ToString();
            this.txtValue.Value = calcValue;
            var setValue = gvTrade.GetRowCellValue(rowHandle, "SetValue").ToString();
            this.set_value.Value = setValue;
            var compareDirection = gvTrade.GetRowCellValue(rowHandle, "CompareDirection").ToString();
            // The relation box shows the symbol that SetDataSource wrote, with a leading slash,
            // for example "/>=".
            this.compare_direction.Value = "/" + compareDirection;

            var fundId = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "FundID"));
            this.fund_id.Value = clientCache.Fund.GetPK(fundId).FundName;
            // The same operator setting also drives SetAssetOrCombi. The combination number and
            // name are shown when it is on; otherwise the asset ID and asset name are shown, so
            // the value matches the label.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                var assetId = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "CombiNo"));
                this.asset_id.Value = clientCache.Combi.GetPK(assetId).CombiName;
            }
            else
            {
                var assetId = Convert.ToInt32(gvTrade.GetRowCellValue(rowHandle, "AssetId"));
                this.asset_id.Value = clientCache.Asset.GetPK(assetId).AssetName;
            }
            this.remark_short.Value = gvTrade.GetRowCellValue(rowHandle, "RemarkShort").ToString();
            this.rule_id.Value = gvTrade.GetRowCellValue(rowHandle, "RuleID").ToString();
            var warnOperation = gvTrade.GetRowCellValue(rowHandle, "WarnOperation").ToString();
            // The warning action name comes from a dictionary lookup keyed by the row's
            // WarnOperation code.
            this.warn_operation.Value = clientCache.Dictionary.GetPK(410007, warnOperation).SubDicName;

            // The labels are reassigned on every call, using the same captions per trigger as
            // gvTrade_CustomDrawColumnHeader, so the panel and grid headers agree.
            switch (_trigger)
            {
                case TriggerRuleSource.Instruct:
                    this.entrust_direction.LabelText = "指令方向";
                    this.entrust_amount.LabelText = "指令数量";
                    this.entrust_price.LabelText = "指令价格";
                    break;
                case TriggerRuleSource.Entrust:
                    this.entrust_direction.LabelText = "委托方向";
                    this.entrust_amount.LabelText = "委托数量";
                    this.entrust_price.LabelText = "委托价格";
                    break;
                case TriggerRuleSource.SelfDefine:
                default:
                    this.entrust_direction.LabelText = _selfDefineDirectionHeader;
                    this.entrust_amount.LabelText = _selfDefineAmountHeader;
                    this.entrust_price.LabelText = _selfDefinePriceHeader;
                    break;
            }
        }

        /// <summary>
        /// Rewrites the three order-field header captions at paint time from _trigger, so the
        /// grid's column definitions need no per-trigger captions. A null column, such as an empty
        /// header area, is skipped.
        /// </summary>
        private void gvTrade_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            if (e.Column.FieldName == "EntrustDirection")
            {
                switch (this._trigger)
                {
                    case TriggerRuleSource.Instruct:
                        e.Info.Caption = "指令方向";
                        break;
                    case TriggerRuleSource.Entrust:
                        e.Info.Caption = "委托方向";
                        break;
                    case TriggerRuleSource.SelfDefine:
                    default:
                        e.Info.Caption = _selfDefineDirectionHeader;
                        break;
                }
            }

            if (e.Column.FieldName == "EntrustAmount")
            {
                switch (this._trigger)
                {
                    case TriggerRuleSource.Instruct:
                        e.Info.Caption = "指令数量";
                        break;
                    case TriggerRuleSource.Entrust:
                        e.Info.Caption = "委托数量";
                        break;
                    case TriggerRuleSource.SelfDefine:
                    default:
                        e.Info.Caption = _selfDefineAmountHeader;
                        break;
                }
            }

            if (e.Column.FieldName == "EntrustPrice")
            {
                switch (this._trigger)
                {
                    case TriggerRuleSource.Instruct:
                        e.Info.Caption = "指令价格";
                        break;
                    case TriggerRuleSource.Entrust:
                        e.Info.Caption = "委托价格";
                        break;
                    case TriggerRuleSource.SelfDefine:
                    default:
                        e.Info.Caption = _selfDefinePriceHeader;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the first selected row is shown. An empty selection leaves the previous details in
        /// place.
        /// </summary>
        private void gvTrade_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var selectRows = this.gvTrade.GetSelectedRows();
            if (selectRows.Length <= 0) return;
            this.DisplayDetail(selectRows[0]);
        }

        /// <summary>
        /// Turns the cancel button into a plain acknowledgement button with a different text and
        /// style; the click still returns Cancel.
        /// </summary>
        internal void ChangeCancelBtnName()
        {
            this.btnCancel.Text = "知道了";
            this.btnCancel.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Cancel_4;
        }

        private void RuleForm_Shown(object sender, EventArgs e)
        {
            if (this.btnGo.Visible && this._focusBtnGoingOn)
            {
                this.btnGo.Focus();
            }
            else
            {
                this.btnCancel.Focus();
            }
        }

        /// <summary>
        /// The form's height is chosen from the rule count: one rule gives 478, or 539 when
        /// TipLineCount exceeds 2; zero or two rules give 539; three or four give 564; five or more
        /// give 614. The rules argument must not be null.
        /// </summary>
        internal void SetSize(List<RuleInfo> rules)
        {
            if (rules.Count == 1)
            {
                this.Size = this.TipLineCount > 2 ? new System.Drawing.Size(1029, 539) : new System.Drawing.Size(1029, 478);
            }
            else if (rules.Count < 3)
            {
                this.Size = new System.Drawing.Size(1029, 539);
            }
            else if (rules.Count >= 3 && rules.Count < 5)
            {
                this.Size = new System.Drawing.Size(1029, 564);
            }
            else
            {
                this.Size = new System.Drawing.Size(1029, 614);
            }
        }

        /// <summary>
        /// Sets the label for the asset box from the same CombiEnable flag that DisplayDetail uses
        /// to choose which ID to look up.
        /// </summary>
        internal void SetAssetOrCombi()
        {
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                this.asset_id.LabelText = "组合";
            }
            else
            {
                this.asset_id.LabelText = "单元";
            }
        }

        /// <summary>
        /// For four numeric columns the cell shows the row object's preformatted text property
        /// instead of the raw value. Cells with a null value, and rows that are not RuleInfo, keep
        /// the default text.
        /// </summary>
        private void gvTrade_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e == null || e.Value == null) return;
            switch (e.Column.FieldName)
            {
                case "CalcValue":
                    var item = gvTrade.GetRow(e.RowHandle) as RuleInfo;
                    if (item == null) return;
                    e.DisplayText = item.CalcValueText;
                    break;
                case "SetValue":
                    var item1 = gvTrade.GetRow(e.RowHandle) as RuleInfo;
                    if (item1 == null) return;
                    e.DisplayText = item1.SetValueText;
                    break;
                case "EntrustAmount":
                    var item2 = gvTrade.GetRow(e.RowHandle) as RuleInfo;
                    if (item2 == null) return;
                    e.DisplayText = item2.EntrustAmountText;
                    break;
                case "EntrustPrice":
                    var item3 = gvTrade.GetRow(e.RowHandle) as RuleInfo;
                    if (item3 == null) return;
                    e.DisplayText = item3.EntrustPriceText;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Colours only the direction column, using the helper's colour for the row's direction
        /// code.
        /// </summary>
        private void gvTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "EntrustDirection")
            {
                var rule = gvTrade.GetRow(e.RowHandle) as RuleInfo;
                if (rule == null) return;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(rule.EntrustDirection);
            }
        }

        #endregion

        #region Disposable

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

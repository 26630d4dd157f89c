/*
 * Keeps an in-memory list of match-order rows, shows it in a grid, and totals expected profit and
 * fee beneath it. Rows enter through AddNewRow, which merges by rival, stock code and direction
 * and caps distinct stock codes, and leave through delete, clear or ResetGrid. Each change goes
 * through SetGridDataSource, which rebinds the grid and recomputes the summary labels, then raises
 * MatchRowListChangedEvent. The risk and order buttons hand the same list instance to subscribers,
 * so changes they make affect the grid's data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Public;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]  
    public partial class MatchOrderGrid : OUserControl
    {
        /// <summary>
        /// Upper limit on distinct StockCode values across all rows, enforced in AddNewRow.
        /// </summary>
        public const int CNS_MaxStockCount = 5;

        /// <summary>
        /// The bool argument is true only when the list is empty after the change.
        /// </summary>
        public delegate void MatchRowListChangedEventHandler(object sender, bool bIsEnable);
        public event MatchRowListChangedEventHandler MatchRowListChangedEvent;

        public event EventHandler MatchBtnSetClickEvent;

        public delegate void MatchDoubleClickEventHandler(object sender, MatchOrderDoubleClickEventArgs e);
        public event MatchDoubleClickEventHandler MatchDoubleClickEvent;

        public delegate void MatchBtnRiskEventHandler(object sender, MatchOrderInListEventArgs e);
        public event MatchBtnRiskEventHandler MatchBtnRiskEvent;

        public delegate void MatchBtnOrderEventHandler(object sender, MatchOrderInListEventArgs e);
        public event MatchBtnOrderEventHandler MatchBtnOrderEvent;

        /// <summary>
        /// Single backing list for the grid; it is never reassigned, only cleared or edited, so it
        /// is never null after construction.
        /// </summary>
        private List<MatchOrderIn> _listData = null;

        public MatchOrderGrid()
        {
            _listData = new List<MatchOrderIn>();

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Grid event handlers are wired only at run time, never in the designer.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            this.gvMatchOrderGrid.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(gvMatchOrderGrid_ImageCellCustomImage);

            this.gvMatchOrderGrid.DoubleClick += new EventHandler(gvMatchOrderGrid_DoubleClick);

            // Any rows added before the control loads are discarded here.
            this._listData.Clear();

            this.SetGridDataSource();
        }

        #region ///////////////// 按钮 /////////////////

        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (this.MatchBtnSetClickEvent != null)
            {
                this.MatchBtnSetClickEvent(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the focused row only; the IndexOf check ignores rows that are not in the
            // backing list.
            MatchOrderIn objDelete = this.gvMatchOrderGrid.GetRow(this.gvMatchOrderGrid.FocusedRowHandle) as MatchOrderIn;
            if (objDelete == null)
                return;

            if (_listData.IndexOf(objDelete) < 0)
                return;

            this._listData.Remove(objDelete);
            this.SetGridDataSource();

            if (this.MatchRowListChangedEvent != null)
            {
                bool bIsEnable = false;
                if (this._listData == null || !(this._listData.Count > 0))
                    bIsEnable = true;

                this.MatchRowListChangedEvent(sender, bIsEnable);
            }
        }

        private void btnRisk_Click(object sender, EventArgs e)
        {
            if (this.MatchBtnRiskEvent != null)
            {
                // Passes the live list rather than a copy.
                this.MatchBtnRiskEvent(sender, new MatchOrderInListEventArgs() { ListObjEntity = this._listData });
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (this.MatchBtnOrderEvent != null)
            {
                this.MatchBtnOrderEvent(sender, new MatchOrderInListEventArgs() { ListObjEntity = this._listData });
            }
        }

        #endregion

        #region ///////////////// Grid方法 /////////////////

        private void gvMatchOrderGrid_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            MatchOrderIn objRow = this.gvMatchOrderGrid.GetRow(e.RowHandle) as MatchOrderIn;

            if (objRow != null)
            {
                // Only the Priority column gets an image; InsPriority values other than 1 or 2
                // leave the image and text unset.
                if (e.Column.FieldName == "Priority")
                {
                    e.ImageIsNullShowDisplay = false;

                    switch (objRow.InsPriority)
                    {
                        case 1:
                            e.ImageEnum = O.Common.Skin.OSkinManager.ImageSetEnum.iconS_L;
                            e.DisplayText = "服务机构";
                            break;
                        case 2:
                            e.ImageEnum = O.Common.Skin.OSkinManager.ImageSetEnum.iconC_L;
                            e.DisplayText = "客户";
                            break;
                    }
                }
            }
        }

        void gvMatchOrderGrid_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing makes double-clicks on headers or empty space do nothing; the
            // negative-handle check below skips rows that are not data rows.
            Point pt = this.gvMatchOrderGrid.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.gvMatchOrderGrid.CalcHitInfo(pt);
            if (hi.InRow == false)
            {
                return;
            }

            if (this.gvMatchOrderGrid.FocusedRowHandle < 0)
            {
                return;
            }

            MatchOrderIn objRow = this.gvMatchOrderGrid.GetRow(this.gvMatchOrderGrid.FocusedRowHandle) as MatchOrderIn;

            if (objRow != null)
            {
                if (this.MatchDoubleClickEvent != null)
                {
                    this.MatchDoubleClickEvent(sender, new MatchOrderDoubleClickEventArgs() { ObjEntity = objRow});
                }
            }
        }

        private void gvMatchOrderGrid_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            MatchOrderIn objRow = this.gvMatchOrderGrid.GetRow(e.RowHandle) as MatchOrderIn;
            if (objRow == null)
                return;

            if (e.Column.FieldName == "BankRivalInsName")
            {
                // Only the rival name column is colored, by the row's EntrustDirection.
                e.Appearance.ForeColor = FixBizCommon.EntrustDirectionHelper.GetEntrustDirectionColor(objRow.EntrustDirection);
            }
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            this.btnDelete_Click(sender, e);
        }

        private void clearMenuItem_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when rows exist; an empty grid ignores Clear.
            if (this.gvMatchOrderGrid.DataRowCount > 0)
            {
                if (OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), "是否清空当前配单区内容?"))
                {
                    this.ResetGrid();
                }
            }
        }

        #endregion

        #region ///////////////// 方法 /////////////////

        /// <summary>
        /// 增加新行，通过配单对手识别是否新行，如果已经有，则更新
        /// </summary>
        public void AddNewRow(object sender, MatchOrderIn objNew)
        {
            // Exceptions are shown in a message box rather than thrown to the caller.
            try
            {
                bool isNew = true;

                // Collects distinct stock codes, starting with the new one, to check the limit
                // before anything is added.
                Dictionary<string, bool> dicCode = new Dictionary<string, bool>();
                dicCode.Add(objNew.StockCode, true);

                for (int absIndex = 0; absIndex < this._listData.Count; absIndex++)
                {
                    if (!dicCode.ContainsKey(this._listData[absIndex].StockCode))
                    {
                        dicCode.Add(this._listData[absIndex].StockCode, true);
                    }

                    // A row matching on RivalNo, StockCode and EntrustDirection is replaced by a
                    // clone of objNew, while a new row stores objNew itself. The loop stops at the
                    // first match, so later codes are not collected.
                    if (this._listData[absIndex].RivalNo == objNew.RivalNo
                        && this._listData[absIndex].StockCode == objNew.StockCode
                        && this._listData[absIndex].EntrustDirection == objNew.EntrustDirection)
                    {
                        this._listData[absIndex] = (MatchOrderIn)objNew.Clone();

                        isNew = false;
                        break;
                    }
                }

                // The new code counts toward the limit. With five distinct codes already listed
                // and a sixth arriving, the count is 6 > 5, so a tip is shown and the list stays
                // unchanged. A replacement has already been written before this check.
                if (dicCode.Count > MatchOrderGrid.CNS_MaxStockCount)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), String.Format("配单区添加行情品种不能大于{0}个", MatchOrderGrid.CNS_MaxStockCount), true);
                    return;
                }

                if (isNew)
                {
                    this._listData.Add(objNew);
                }

                this.SetGridDataSource();

                if (this.MatchRowListChangedEvent != null)
                {
                    bool bIsEnable = false;
                    if (this._listData == null || !(this._listData.Count > 0))
                        bIsEnable = true;

                    this.MatchRowListChangedEvent(sender, bIsEnable);
                }
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
            }
        }

        /// <summary>
        /// 重置配单区
        /// </summary>
        public void ResetGrid()
        {
            this._listData.Clear();

            this.SetGridDataSource();

            if (this.MatchRowListChangedEvent != null)
            {
                bool bIsEnable = false;
                if (this._listData == null || !(this._listData.Count > 0))
                    bIsEnable = true;

                // Sender is null here because ResetGrid can be called from outside the control.
                this.MatchRowListChangedEvent(null, bIsEnable);
            }
        }

        private void SetGridDataSource()
        {
            // The same list is reassigned and refreshed because List<T> does not notify the grid
            // of adds or removes.
            this.gcMatchOrderGrid.DataSource = this._listData;
            this.gcMatchOrderGrid.RefreshDataSource();

            this.CalSummary();
        }

        private void CalSummary()
        {
            double dProfit = 0;
            double dFee = 0;
            if (this._listData != null && this._listData.Count > 0)
            {
                // Direction 4 totals go into the sell variables and direction 3 totals into the
                // buy variables; other directions are left out of both sums.
                double dSellbalance = this._listData.Where(p => p.EntrustDirection == 4).Sum(p => p.SettleBalance);
                double dSellFee = this._listData.Where(p => p.EntrustDirection == 4).Sum(p => p.TotalFee);
                double dBuybalance = this._listData.Where(p => p.EntrustDirection == 3).Sum(p => p.SettleBalance);
                double dBuyFee = this._listData.Where(p => p.EntrustDirection == 3).Sum(p => p.TotalFee);

                // For one direction-4 row with balance 1000 and fee 2 and one direction-3 row with
                // balance 900 and fee 1, profit = 1000 - 2 - (900 + 1) = 97 and fee = 3. An empty
                // list gives 0 for both.
                dProfit = dSellbalance - dSellFee - (dBuybalance + dBuyFee);
                dFee = dSellFee + dBuyFee;
            }

            this.lblSumProfit.Text = String.Format("预计利润：{0}", NumberHelper.DisplayMoney(dProfit, 2));
            // The profit text is set first so its auto-sized width is current; the fee label is
            // then placed 30 pixels to its right so the two labels never overlap.
            this.lblSumFee.Location = new System.Drawing.Point(this.lblSumProfit.Location.X + this.lblSumProfit.Width + 30, this.lblSumFee.Location.Y);

            this.lblSumFee.Text = String.Format("预计费用：{0}", NumberHelper.DisplayMoney(dFee, 2));
        }

        #endregion
    }
}

/*
 * Shows the given bank rows in a grid beside an order panel, a bond information view and an
 * appraisal view, and relays events between them. Grid events (double-click, set, cancel, confirm)
 * call into the panel. Panel events update the grid row, refresh the bond and appraisal views, or
 * end the dialog. The row list comes from the constructor but is bound to the grid only in OnLoad.
 * Setting DialogResult on a form shown with ShowDialog closes it, so the caller learns the outcome
 * through OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    public partial class MatchConfirmForm : FlatForm
    {
        /// <summary>
        /// Rows bound to the grid. It holds the caller's own list reference, not a copy, except in
        /// design mode.
        /// </summary>
        private List<BankInsEntity> _listData;
        public MatchConfirmForm(List<BankInsEntity> listData)
        {
            InitializeComponent();

            // Starts as an empty list so the field is never null while the designer hosts the
            // form, where the passed list is ignored.
            _listData = new List<BankInsEntity>();
            if (!FormHelper.IsDesignMode())
            {
                _listData = listData;
            }

            // Handlers are attached only after InitializeComponent, because the child controls
            // exist only once it has run.
            matchConfirmGrid.MatchDoubleClickEvent += matchConfirmGrid_MatchDoubleClickEvent;
            matchConfirmGrid.MatchBtnSetClickEvent += matchConfirmGrid_MatchBtnSetClickEvent;
            matchConfirmGrid.MatchBtnEscEvent += matchConfirmGrid_MatchBtnEscEvent;
            matchConfirmGrid.MatchBtnConfirmEvent += matchConfirmGrid_MatchBtnConfirmEvent;
            matchConfirmPanel.BtnEditEvent += matchConfirmPanel_BtnEditEvent;
            matchConfirmPanel.GetBtnEscEvent += matchConfirmPanel_GetBtnEscEvent;
            matchConfirmPanel.GetBtnConfirmEvent += matchConfirmPanel_GetBtnConfirmEvent;
            matchConfirmPanel.DialogClosed += CloseForm;
            matchConfirmPanel.ConfirmFinishedEvent += ConfirmOk;
            matchConfirmPanel.ClearSpeedChanged += matchConfirmPanel_ClearSpeedChanged;
            matchConfirmPanel.YieldChanged += matchConfirmPanel_YieldChanged;
            matchConfirmPanel.StockChanged += matchConfirmPanel_StockChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer has no runtime rows, so binding is skipped there.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Binding waits until load so the grid is bound only when the form is about to be
            // shown.
            matchConfirmGrid.SetGridDataSource(_listData);
        }

        private void CloseForm(object sender)
        {
            // Cancel tells the caller that the panel was closed without finishing the
            // confirmation.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 确认完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ConfirmOk(object sender, EventArgs args)
        {
            // OK tells the caller that the panel completed its confirmation.
            DialogResult = DialogResult.OK;
        }

        #region MatchConfirmGrid相关事件
        /// <summary>
        /// 双击填充数据至下单Panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void matchConfirmGrid_MatchDoubleClickEvent(object sender, MatchConfirmDoubleClickEventArgs e)
        {
            // The double-clicked row's entity fills the panel's input controls.
            matchConfirmPanel.SetControlText(e.ObjEntity);
        }

        /// <summary>
        /// 调用Grid“设置”按钮的Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void matchConfirmGrid_MatchBtnSetClickEvent(object sender, EventArgs e)
        {
            // The grid's sender and args are passed to the panel's own click handler, so the grid
            // button runs the same logic as the panel button.
            matchConfirmPanel.btnSet_Click(sender, e);
        }

        /// <summary>
        /// 调用Grid“取消”按钮的Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void matchConfirmGrid_MatchBtnEscEvent(object sender, EventArgs e)
        {
            matchConfirmPanel.btnEsc_Click(sender, e);
        }

        /// <summary>
        /// 全部确认下单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void matchConfirmGrid_MatchBtnConfirmEvent(object sender, MatchConfirmInListEventArgs e)
        {
            // Only the entity list is passed on, not the event args object.
            matchConfirmPanel.btnConfirm_Click(sender, e.ListObjEntity);
        }
        #endregion

        #region MatchConfirmPanel相关事件
        /// <summary>
        /// 返回Grid中Esc按钮
        /// </summary>
        /// <returns></returns>
        private OFlatButtonH30 matchConfirmPanel_GetBtnConfirmEvent()
        {
            return matchConfirmGrid.btnEsc;
        }

        /// <summary>
        /// 返回Grid中Confirm按钮
        /// </summary>
        /// <returns></returns>
        OFlatButtonH30 matchConfirmPanel_GetBtnEscEvent()
        {
            return matchConfirmGrid.btnConfirm;
        }

        /// <summary>
        /// 变更行状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void matchConfirmPanel_BtnEditEvent(object sender, MatchConfirmIn args)
        {
            // The panel reports an edited entry and the grid updates the matching row.
            matchConfirmGrid.EditRow(sender, args);
        }

        /// <summary>
        /// 债券代码失去焦点时触发，触发相关债券信息及估值分析Grid的刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void matchConfirmPanel_StockChanged(object sender, StockChangeEventArgs args)
        {
            // Bond info is always refreshed from the code and market, even when the cache has no
            // entry for them.
            bondInfo.RefreshView(args.ReportCode, args.MarketNo);
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock
                .GetPK(args.ReportCode, args.MarketNo, false);
            // With no cached stock, or an empty cache record, the appraisal view is left unchanged
            // and keeps showing the previous bond.
            if (stock == null || ((ICachePersistent)stock).IsNull())
            {
                return;
            }

            appraiseInfo.StockInfo = stock;
            appraiseInfo.RefreshView();
        }

        /// <summary>
        /// 净价/价格变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void matchConfirmPanel_ClearSpeedChanged(object sender, ClearSpeedEventArgs args)
        {
            // Only the interest figure from the panel's change reaches the bond view.
            bondInfo.RefreshInterest(args.BondInterest);
        }
        /// <summary>
        /// 带价标志/收益变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void matchConfirmPanel_YieldChanged(object sender, YieldEventArgs args)
        {
            // The yield from the panel is shown in the bond view.
            bondInfo.RefreshYield(args.@yield);
        }
        #endregion
    }
}

/*
 * Shows the records of the client cache's OntheWayRateExchange collection in a grid, reports the
 * focused row to subscribers, writes balance totals into the bottom labels and sends the selected
 * deals to a presenter for recalculation. Outside design mode the constructor creates the
 * presenter, and OnLoad builds the cache view controller that fills, filters and sorts the grid.
 * After each cache refresh the focused-row notification is raised again and the totals are
 * recomputed. The presenter reports back through FailHandle and ShowCashFlowReCalcResult, which
 * move the work onto the UI thread, and Close disposes the cache view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;
using O.BizControl.Bank.Presenter;


namespace O.BizControl.Bank.View
{
	/// <summary>
	/// ПжН№СїМ­Ме
	/// </summary>
	[ToolboxItem(true)]
	public partial class IrsCashFlowGrid : OUserControl, IIrsCashFlowView
	{
		#region -- СЊЕн -- 

		/// <summary>
		/// злМЧО§дкЪ§ОнМгдиЛђаоИФКѓДЅЗЂЕФЪТМў
		/// </summary>
		public delegate void RowSelectChangedEventHandler(object sender, IrsCashFlowTransitEntity entity);

		/// <summary>
		/// злМЧО§дкЪ§ОнМгдиЛђаоИФКѓДЅЗЂЕФЪТМў
		/// </summary>
		private event RowSelectChangedEventHandler _rowSelectedChanged;

		/// <summary>
		/// злМЧО§дкЪ§ОнМгдиЛђаоИФКѓДЅЗЂЕФЪТМў
		/// </summary>
		public event RowSelectChangedEventHandler RowSelectChanged
		{
			// The public event only forwards to the private field, so the handler code can test
			// that field directly for subscribers before raising it.
			add { this._rowSelectedChanged += value; }
			remove { this._rowSelectedChanged -= value; }
		}

		private IIrsCashFlowPresenter localPresenter;

		#endregion

		#region -- зЂЪЭ -- 

		/// <summary>
		/// ЙЙдьКЏЪ§
		/// </summary>
		public IrsCashFlowGrid()
		{

			InitializeComponent();
			if (!FormHelper.IsDesignMode())
			{
				// Only created at runtime; in the designer localPresenter stays null.
				this.localPresenter = new IrsCashFlowPresenter(this);
			}
		}

		#endregion

		#region -- ЗНЗЈ -- 

		/// <summary>
		/// аЮГЩЕФЪБКђЬэМгАѓЪБМфЃЌВЂдМЖЈГѕЪМЗЧЕБЧАЪБИкИмЫЂаТЯДЯТ
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!FormHelper.IsDesignMode())
			{
				RunHandlerNow(this.RefreshView);

				GetCacheView();
			}
		}

		/// <summary>
		/// ЫЂаТЖСШЁ
		/// </summary>
		private void RefreshView()
		{
			this.gvIrsCashFlow.RefreshData();
		}

		#region жЄШЏЛЛдкЭОАѓЖЈЛДДцЫЂаТ
		private OCacheViewController<IrsCashFlowTransitEntity, IOntheWayRateExchangeCache> _cacheView;

		private void GetCacheView()
		{
			// Orders by DealNo descending: for DealNo 5 against 3 it returns LessThan, so deal 5
			// is listed above deal 3.
			SortFunc<IrsCashFlowTransitEntity> localCacheCoparer = delegate(IrsCashFlowTransitEntity param1, IrsCashFlowTransitEntity param2) // anonymous method
			{
				#region
				if (param1.DealNo > param2.DealNo)
				{
					return SortResult.LessThan;
				}
				else if (param1.DealNo < param2.DealNo)
				{
					return SortResult.GreaterThan;
				}
				else
				{
					return SortResult.Equals;
				}
				#endregion
			};
			// The controller binds gcIrsCashFlow to the cache collection, keeps only entities
			// whose cache item passes CacheFilter and orders them with the comparer above; the
			// 1000 and false arguments are passed as given.
			this._cacheView = new OCacheViewController<IrsCashFlowTransitEntity, IOntheWayRateExchangeCache>(this.gcIrsCashFlow,
				GContext.Get<IClientCacheReader>().OntheWayRateExchange,
				delegate(IrsCashFlowTransitEntity paramIn) // anonymous method
				{
					return this.CacheFilter(paramIn.CacheItem);
				},
				localCacheCoparer, 1000, false);

			// Subscribing before CacheViewLoad means a refresh raised during the load is already
			// handled.
			this._cacheView.CacheViewRefreshed += new EventHandler<CacheViewRefreshedArgs>(this._cacheView_CacheViewRefreshed);
			this._cacheView.CacheViewLoad();
		}

		private bool CacheFilter(IOntheWayRateExchangeCache rateExchangeTransitCache)
		{
			// Records whose IrsContraStatus is '4' are left out of the grid; any other status is
			// shown.
			if (rateExchangeTransitCache.IrsContraStatus == '4')
			{
				return false;
			}
			return true;
		}

		private void _cacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
		{
			// Passing null arguments re-runs the focus logic, so subscribers see the row focused
			// after the data changed, or null when there is none.
			this.gvIrsCashFlow_FocusedRowChanged(null, null);
			this.SetSummaryInfo();
		}

		private void SetSummaryInfo()
		{
			// Totals cover every entity in the data source list, whatever the grid's own row
			// filter shows.
			List<IrsCashFlowTransitEntity> entityList = this.gvIrsCashFlow.DataSource as List<IrsCashFlowTransitEntity>;
			double sumbalanceAmount = 0;
			double sumbalanceOffsetAmount = 0;
			foreach (IrsCashFlowTransitEntity irsCashFlowTransit in entityList)
			{
				sumbalanceAmount += irsCashFlowTransit.CurrentBalance;
				// Type '1' adds to the offset total and every other type subtracts: balances 100
				// of type '1' and 40 of another type give a total of 140 and an offset of 60.
				if (irsCashFlowTransit.RateexchangeType == '1')
				{
					sumbalanceOffsetAmount += irsCashFlowTransit.CurrentBalance;
				}
				else
				{
					sumbalanceOffsetAmount -= irsCashFlowTransit.CurrentBalance;
				}
			}
			string sumbalanceAmountStr = NumberHelper.DisplayMoney(sumbalanceAmount, 2) + "фЭ";
			this.lbTotalAmountValue.Text = sumbalanceAmountStr;

			string sumbalanceOffsetAmountStr = NumberHelper.DisplayMoney(sumbalanceOffsetAmount, 2) + "фЭ";
			this.lbTotalBalanceOffsetValue.Text = sumbalanceOffsetAmountStr;

			// Width grows to fit the text but never drops below 100: a measured 130 gives 130, a
			// measured 80 gives 100. The labels dock left, so a wider label pushes the ones after
			// it to the right.
			int lbTotalAmountValueWidth = TextRenderer.MeasureText(sumbalanceAmountStr, this.lbTotalAmountValue.Font).Width;
			this.lbTotalAmountValue.Width = (lbTotalAmountValueWidth > 100) ? lbTotalAmountValueWidth : 100;

			int lbTotalBalanceOffsetValueWidth = TextRenderer.MeasureText(sumbalanceOffsetAmountStr, this.lbTotalBalanceOffsetValue.Font).Width;
			this.lbTotalBalanceOffsetValue.Width = (lbTotalBalanceOffsetValueWidth > 100) ? lbTotalBalanceOffsetValueWidth : 100;
		}

		#endregion

		/// <summary>
		/// ЫЂаТБэИё
		/// </summary>
		public void RefreshData()
		{
			this.gvIrsCashFlow.RefreshData();
		}

		/// <summary>
		/// АѓЖЈЛДДцЕФЪТМў
		/// </summary>
		public void Close()
		{
			// Before OnLoad has built the cache view the field is null and nothing is disposed.
			if (this._cacheView != null)
			{
				this._cacheView.Dispose();
			}
		}

		private void gvIrsCashFlow_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// A negative handle means no data row is focused, so subscribers get null.
			if (this.gvIrsCashFlow.FocusedRowHandle < 0)
			{
				if (this._rowSelectedChanged != null)
				{
					this._rowSelectedChanged(this, null);
				}
				return;
			}
			IrsCashFlowTransitEntity entity = this.gvIrsCashFlow.GetFocusedRow() as IrsCashFlowTransitEntity;
			if (entity == null)
			{
				if (this._rowSelectedChanged != null)
				{
					this._rowSelectedChanged(this, null);
				}
				return;
			}
			if (this._rowSelectedChanged != null)
			{
				this._rowSelectedChanged(this, entity);
			}

		}

		/// <summary>
		/// жиЫу
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReCalc_Click(object sender, EventArgs e)
		{
			// Uses the selected rows, not just the focused one.
			int[] selectedIndex = this.gvIrsCashFlow.GetSelectedRows();
			if (selectedIndex == null || selectedIndex.Length == 0)
			{
				OMsgBoxUtility.ShowTips(this.FindForm(), Resources.ChoseOneIrsTransitFirst, true);
				return;
			}
			List<int> orderNos = new List<int>();
			List<IrsCashFlowViewModel> entityList = new List<IrsCashFlowViewModel>();
			foreach (int index in selectedIndex)
			{
				// Negative handles and the filter row are skipped, so orderNos and entityList only
				// hold real data rows and stay in the same order.
				if (index >= 0 &&
					!this.gvIrsCashFlow.IsFilterRow(index))
				{
					IrsCashFlowTransitEntity irsTransit = this.gvIrsCashFlow.GetRow(index) as IrsCashFlowTransitEntity;
					if (irsTransit != null)
					{
						orderNos.Add(irsTransit.DealNo);
						entityList.Add(new IrsCashFlowViewModel(irsTransit));
					}
				}
			}
			// Rows were selected, but none of them was a data row.
			if (orderNos.Count <= 0)
			{
				OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RateRecordCannotRate, true);
				return;
			}

			// The using block disposes the dialog, and the presenter only runs when the user
			// answers OK.
			using (ConfirmDialog<IrsCashFlowViewModel> confirmDialog = new ConfirmDialog<IrsCashFlowViewModel>(entityList, Resources.确认重算))
			{
				confirmDialog.Active = Resources.重算;
				confirmDialog.Unit = Resources.条;
				confirmDialog.Noun = Resources.利率互换在途记录;
				confirmDialog.DialogRowCellStyle += new EventHandler<DialogRowCellStyleArgs>(confirmDialog_DialogRowCellStyle);
				if (confirmDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					this.localPresenter.ReCalcAsync(orderNos);
				}
			}
		}
		void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
		{
		}
		#endregion

		#region -- вьВНЙшОз -- 

		/// <summary>
		/// вьВНЙшОз
		/// </summary>
		/// <param name="ex">вьГЃЖдЯѓ</param>
		public void FailHandle(Exception ex)
		{
			if (this.IsDisposed || this.Disposing)
			{
				return;
			}
			// May be called from a worker thread; BeginInvoke queues the message box on the UI
			// thread without waiting for it.
			this.BeginInvoke(new Action<Exception>(this.InnerFailHandle), new object[] { ex });
		}

		/// <summary>
		/// вьВНЙшОзФкВП
		/// </summary>
		/// <param name="ex">вьГЃЖдЯѓ</param>
		private void InnerFailHandle(Exception ex)
		{
			// Checked again because the control can be disposed between queuing and running.
			if (this.IsDisposed || this.Disposing)
			{
				return;
			}
			OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
		}

		/// <summary>
		/// ЯдЪОжиЫуЛиБЈ
		/// </summary>
		/// <param name="results">жиЫугаЙиЗДРЁ</param>
		public void ShowCashFlowReCalcResult(List<IrsCashFlowReCalcResultForm> results)
		{
			if (this.IsDisposed || this.Disposing)
			{
				return;
			}
			if (this.InvokeRequired)
			{
				// Invoke runs this method again on the UI thread and waits for it to finish.
				this.Invoke(new Action<List<IrsCashFlowReCalcResultForm>>(ShowCashFlowReCalcResult), new object[] { results });
				return;
			}

			// A null or empty result list shows no dialog.
			if (results == null || results.Count <= 0)
				return;
			EntrustOrInsResult<IrsCashFlowReCalcResultForm> rehedgeResultForm = new EntrustOrInsResult<IrsCashFlowReCalcResultForm>(results, Resources.ApplyIrsCashReCalc, false);
			rehedgeResultForm.Active = Resources.现金流重算;
			rehedgeResultForm.Noun = Resources.利率互换在途记录;
			rehedgeResultForm.Unit = Resources.条;
			// ShowDialog blocks until the form is closed, and only then is it disposed.
			rehedgeResultForm.ShowDialog(this.FindForm());
			rehedgeResultForm.Dispose();
		}

		#endregion
	}
}

/*
 * Runs a bond-to-stock conversion order form. LoadDoubleClickData copies a selected row into
 * OrderInput and fills the controls. Only the amount and the counterparty fields can be edited.
 * The order button copies those edits back into OrderInput and passes it to the presenter, and the
 * public view methods show the outcome or recover the form afterwards. The four counterparty
 * drop-downs share lists held by the FixedOpponentRecordEntity singleton. A successful order moves
 * the entered values to the front of those lists and asks the presenter to save them.
 */
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.EquityCommon;
using O.Menu.Trade.FixedIncome.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
	public class FixedBondToStockOrder : FlatForm, IFixedBondToStockOrderView
	{
		private const int OPPONENT_RECORD_MAX_COUNT = 8;

		/// <summary>
		/// Holds the order being edited. LoadDoubleClickData replaces it, SetEntity writes the
		/// edits into it, and Reset and ResultDialogShow read it back.
		/// </summary>
		public OrderIn OrderInput;

		/// <summary>
		/// Stays null in design mode, so the order and save paths only work at run time.
		/// </summary>
		private IFixedBondToStockOrderPresenter _presenter;

		private IContainer components;

		private OPanel pnlMain;

		private OFlatButtonH30 btnOrder;

		private OFlatButtonH30 btnReset;

		private OFlatButtonH30 btnCancel;

		private OTableLayoutPanel oTableLayoutPanel1;

		private OSeparateLabel oSeparateLabel1;

		private ComboFund cmbFund;

		private OComboAsset cmbAsset;

		private ComboStockHorizontal cmbStock;

		private OSeparateLabel oSeparateLabel2;

		private OSeparateLabel OSeparateLabel3;

		private OPictureBox pbOrder;

		private OFlatButton oFlatButton1;

		private ODoubleRadioButton rbclearSpeed;

		private OLabelNumericUpDown nudnum;

		private OLabelComboBox txtLinkman;

		private OLabelComboBox txtPhoneNo;

		private OLabelComboBox txtRivalSeat;

		private OLabelTextBox txtEngagedNo;

		private OLabelComboBox txtOpponentCode;

		private ComboEntrustDirection cmbEntDirection;

		public FixedBondToStockOrder()
		{
			OrderInput = new OrderIn();
			InitializeComponent();
			// No presenter is created in the designer.
			if (!FormHelper.IsDesignMode())
			{
				_presenter = new FixedBondToStockOrderPresenter(this);
			}
			// The drop-downs are bound to the shared record lists, so they show the entries saved
			// by any earlier order.
			InitOpponentRecord();
		}

		/// <summary>
		/// 得到双击数据设置界面的实体
		/// </summary>
		public void LoadDoubleClickData(OrderFormEventArgs entity)
		{
			// EngagedNo is not among the copied fields, so it is filled only from the text box
			// when SetEntity runs.
			OrderInput = new OrderIn
			{
				FundId = entity.FundId.ToString(),
				AssetId = entity.AssetId.ToString(),
				CombiId = entity.CombiId.ToString(),
				StockCode = entity.StockCode,
				InsStockId = entity.InsStockId,
				MarketNo = entity.MarketNo,
				EntrustDirectID = entity.EntrustDirectID,
				ClearSpeed = entity.ClearSpeed,
				InsRemainNum = entity.InsRemainNum,
				Linkman = entity.Linkman,
				PhoneNo = entity.PhoneNo,
				RivalTradercode = entity.RivalTradercode,
				RivalSeat = entity.RivalSeat,
				InsId = entity.InsId
			};
			SetControlValue();
		}

		private void SetControlValue()
		{
			// The fund combo is linked and refreshed before the asset combo, and both are
			// refreshed before their values are set.
			cmbAsset.ComboFund = cmbFund;
			cmbFund.RefreshData();
			cmbAsset.RefreshData();
			cmbEntDirection.RefreshData();

			cmbFund.Value = OrderInput.FundId.ToString();
			// When the operator has combinations enabled, the asset combo shows the combination id
			// instead of the asset id.
			if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
			{
				cmbAsset.Value = OrderInput.CombiId.ToString();
			}
			else
			{
				cmbAsset.Value = OrderInput.AssetId.ToString();
			}

			cmbStock.SelectedStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(OrderInput.StockCode, OrderInput.MarketNo, false);
			// The direction combo is refreshed a second time so that the new Includes value is
			// applied.
			cmbEntDirection.Includes = OrderInput.EntrustDirectID.ToString();
			cmbEntDirection.RefreshData();
			// A ClearSpeed of 0 selects the first option, and any other value selects the second.
			if( OrderInput.ClearSpeed == 0)
			{
				rbclearSpeed.SetSelectValue(0);
			}
			else
			{
				rbclearSpeed.SetSelectValue(1); 
			}
			
			// The amount starts at the remaining quantity and cannot be raised above it.
			nudnum.Value = Convert.ToDecimal(OrderInput.InsRemainNum);
			nudnum.Maximum = Convert.ToDecimal(OrderInput.InsRemainNum);
			txtLinkman.Value = OrderInput.Linkman;
			txtPhoneNo.Value = OrderInput.PhoneNo;
			txtRivalSeat.Value = OrderInput.RivalSeat;
			txtOpponentCode.Value = OrderInput.RivalTradercode;
		}

		/// <summary>
		/// This overwrites InsRemainNum with the edited amount, so a later Reset shows the
		/// submitted amount, not the one first loaded.
		/// </summary>
		private void SetEntity()
		{
			// After this, InsRemainNum holds the amount typed for this order, and ResultDialogShow
			// reports that value.
			OrderInput.InsRemainNum = nudnum.Value.ToInt();
			OrderInput.Linkman = txtLinkman.Value;
			OrderInput.PhoneNo = txtPhoneNo.Value;
			OrderInput.RivalSeat = txtRivalSeat.Value;
			OrderInput.EngagedNo =txtEngagedNo.Value;
			OrderInput.RivalTradercode = txtOpponentCode.Value;  
        }

		/// <summary>
		/// Only the editable fields are restored. The fund, asset, stock, direction and clear-speed
		/// controls are disabled and keep their loaded values, and the EngagedNo box is not
		/// touched.
		/// </summary>
		private void Reset()
		{
			nudnum.Value = Convert.ToDecimal(OrderInput.InsRemainNum);
			txtLinkman.Value = OrderInput.Linkman;
			txtPhoneNo.Value = OrderInput.PhoneNo;
			txtRivalSeat.Value = OrderInput.RivalSeat;
			txtOpponentCode.Value = OrderInput.RivalTradercode;
		}

		/// <summary>
		/// Each list is changed in place, so the drop-downs bound in InitOpponentRecord show the
		/// new order without being rebound. The whole singleton is then passed to the presenter for
		/// saving.
		/// </summary>
		private void saveOpponentRecord()
		{
			DealWithList(FixedOpponentRecordEntity.Instance.OpponetContactList, txtLinkman.Value);
			DealWithList(FixedOpponentRecordEntity.Instance.ContactList, txtPhoneNo.Value);
			DealWithList(FixedOpponentRecordEntity.Instance.OpponentSeatList, txtRivalSeat.Value);
			DealWithList(FixedOpponentRecordEntity.Instance.OpponentNoList, txtOpponentCode.Value);
			_presenter.OpponentRecordSave(FixedOpponentRecordEntity.Instance);
		}

		/// <summary>
		/// Each list is kept newest first and holds at most 8 entries. A blank or whitespace value
		/// leaves the list unchanged. A value already present is moved to the front instead of
		/// being added twice. For example, with [B, A] and value A, the list is reversed to [A, B],
		/// A is removed and appended to give [B, A], and reversing again gives [A, B].
		/// </summary>
		private void DealWithList(List<string> args, string value)
		{
			if (!string.IsNullOrWhiteSpace(value))
			{
				// Reversing puts the newest entry at the end, so Add appends the newest and
				// RemoveAt(0) drops the oldest. The second Reverse restores newest-first order.
				args.Reverse();
				if (!args.Contains(value))
				{
					args.Add(value);
				}
				else
				{
					args.Remove(value);
					args.Add(value);
				}
				// One call adds at most one entry, so one removal is enough to keep a list of up
				// to 8 entries within the limit. For example, 8 entries plus a new value give 9
				// reversed entries, and RemoveAt(0) drops the oldest, leaving 8.
				if (args.Count > 8)
				{
					args.RemoveAt(0);
				}
				args.Reverse();
			}
		}

		/// <summary>
		/// Binds the drop-downs to the singleton's list objects themselves. DealWithList edits
		/// those same objects, so the bindings stay valid.
		/// </summary>
		private void InitOpponentRecord()
		{
			txtLinkman.DataSource = FixedOpponentRecordEntity.Instance.OpponetContactList;
			txtPhoneNo.DataSource = FixedOpponentRecordEntity.Instance.ContactList;
			txtRivalSeat.DataSource = FixedOpponentRecordEntity.Instance.OpponentSeatList;
			txtOpponentCode.DataSource = FixedOpponentRecordEntity.Instance.OpponentNoList;
		}

		private void btnOrder_Click(object sender, EventArgs e)
		{
			// SetEntity must run first, or the presenter would get the loaded amount and
			// counterparty values instead of the edited ones.
			SetEntity();
			_presenter.AysncOrder(OrderInput, base.FindForm());
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			Reset();
		}

		/// <summary>
		/// Builds a one-row result for the dialog. Row 0 of the detail list is read in both
		/// branches, so the result needs at least one detail row.
		/// </summary>
		public void ResultDialogShow(OrderIn orderInput, LSOUTPUT_固定收益_债转股委托确认 result)
		{
			List<EntrustConfirmDialog> list = new List<EntrustConfirmDialog>();
			EntrustConfirmDialog item = new EntrustConfirmDialog();
			// A top-level error takes precedence over the error in the first detail row. The
			// serial numbers are always read from the first detail row.
			if (result.ErrorNo != 0)
			{
				item.ErrorNo = result.ErrorNo;
				item.ErrorInfo = result.ErrorInfo;
			}
			else
			{
				item.ErrorNo = result.JyOexchangebizEntrustdetail[0].ErrorNo;
				item.ErrorInfo = result.JyOexchangebizEntrustdetail[0].ErrorInfo;
			}
			item.EntrustSerialNo = result.JyOexchangebizEntrustdetail[0].EntrustSerialNo;
			item.BatchSerialNo = result.JyOexchangebizEntrustdetail[0].BatchSerialNo;
			IStockCache stockByID = GContext.Get<IClientCacheReader>().Stock.GetPK(orderInput.StockCode, orderInput.MarketNo, false);
			item.ReportCode = stockByID.ReportCode;
			item.StockName = Convert.ToString(stockByID.StockName);
			item.EntrustDirection = orderInput.EntrustDirectID;
			// This is the edited amount, because SetEntity overwrote InsRemainNum before the order
			// was sent.
			item.Value = orderInput.InsRemainNum;
			// The fund, asset and combination ids are kept as strings in OrderInput and are parsed
			// back to integers here.
			item.AssetId = Convert.ToInt32(orderInput.AssetId);
			item.FundId = Convert.ToInt32(orderInput.FundId);
			item.ComboId = Convert.ToInt32(orderInput.CombiId);
			list.Add(item);
			ResultForm.ShowCustomInfo(FindForm(), list, "委托", autoTrigger: false, Resources.Transmit, "委托", Resources.EntrustTiltle);
			// The form closes once the result dialog has been shown, whether the order succeeded
			// or not.
			base.Close();
		}

		/// <summary>
		/// This may be called off the UI thread, so it re-posts itself there with BeginInvoke. It
		/// does nothing once the form is closing or disposed.
		/// </summary>
		public void FailHandle(Exception exception)
		{
			if (!base.IsDisposed && !base.Disposing)
			{
				if (base.InvokeRequired)
				{
					BeginInvoke(new Action<Exception>(FailHandle), exception);
				}
				else
				{
					OMsgBoxUtility.ShowException(FindForm(), exception, true);
				}
			}
		}

		/// <summary>
		/// Turns the order and reset buttons back on, unless the form is already closing or
		/// disposed.
		/// </summary>
		public void RecoverBtnOrder()
		{
			if (!base.IsDisposed && !base.Disposing)
			{
				btnOrder.Enabled = true;
				btnReset.Enabled = true;
			}
		}

		/// <summary>
		/// Shows the exception with the spot-check prompt. Unlike FailHandle, it does not switch to
		/// the UI thread.
		/// </summary>
		public void SpotException(Exception exception)
		{
			if (!base.IsDisposed && !base.Disposing)
			{
				OMsgBoxUtility.ShowException(FindForm(), exception, Resources.TipOrderSpotCheckSend, true);
			}
		}

		/// <summary>
		/// Counterparty entries are remembered only after a successful order, and the fields are
		/// then restored from OrderInput.
		/// </summary>
		public void ResetOrderPanel(OrderReturnEntity resultOuts)
		{
			// A failed result leaves the typed values in place, so the user can correct them and
			// order again.
			if (!base.IsDisposed && !base.Disposing && resultOuts.Succes)
			{
				saveOpponentRecord();
				Reset();
			}
		}

		private void nudnum_HSValidating(object sender, HSValidatingEventArgs e)
		{
			// A zero amount fails validation, which keeps the order button from submitting it.
			if (nudnum.Value == 0m)
			{
				e.Result = false;
				e.ErrorMessage = Resources.TipFairAmountInput;
			}
		}

		/// <summary>
		/// Disposes the designer component container before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up an 8-column table: the inputs sit in columns 1, 3 and 5, the dashed separators
		/// in columns 2, 4 and 6, and the buttons in column 7. The amount, EngagedNo and the four
		/// combos are registered in btnOrder's Group1 validation, and nudnum_HSValidating adds the
		/// zero check for the amount. The Maximum set here on nudnum is replaced by the loaded
		/// remaining amount in SetControlValue.
		/// </summary>
		private void InitializeComponent()
		{
			pnlMain = new O.BizControl.BaseControl.OPanel();
			oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
			txtOpponentCode = new O.BizControl.BaseControl.OLabelComboBox();
			txtEngagedNo = new O.BizControl.BaseControl.OLabelTextBox();
			txtRivalSeat = new O.BizControl.BaseControl.OLabelComboBox();
			txtPhoneNo = new O.BizControl.BaseControl.OLabelComboBox();
			txtLinkman = new O.BizControl.BaseControl.OLabelComboBox();
			nudnum = new O.BizControl.BaseControl.OLabelNumericUpDown();
			rbclearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
			oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
			cmbFund = new O.BizControl.ComboFund();
			cmbAsset = new O.BizControl.OComboAsset();
			cmbStock = new O.BizControl.ComboStockHorizontal();
			cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
			oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
			OSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
			pbOrder = new O.BizControl.BaseControl.OPictureBox();
			btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
			btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
			btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
			oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
			pnlMain.SuspendLayout();
			oTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pbOrder)).BeginInit();
			base.SuspendLayout();
			pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			pnlMain.Controls.Add(oTableLayoutPanel1);
			pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 33);
			pnlMain.Margin = new System.Windows.Forms.Padding(0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(1134, 171);
			pnlMain.TabIndex = 120;
			oTableLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.None;
			oTableLayoutPanel1.ColumnCount = 8;
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29f));
			oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103f));
			oTableLayoutPanel1.Controls.Add(txtOpponentCode, 5, 2);
			oTableLayoutPanel1.Controls.Add(txtEngagedNo, 5, 1);
			oTableLayoutPanel1.Controls.Add(txtRivalSeat, 5, 0);
			oTableLayoutPanel1.Controls.Add(txtPhoneNo, 3, 3);
			oTableLayoutPanel1.Controls.Add(txtLinkman, 3, 2);
			oTableLayoutPanel1.Controls.Add(nudnum, 3, 1);
			oTableLayoutPanel1.Controls.Add(rbclearSpeed, 3, 0);
			oTableLayoutPanel1.Controls.Add(oSeparateLabel1, 2, 0);
			oTableLayoutPanel1.Controls.Add(cmbFund, 1, 0);
			oTableLayoutPanel1.Controls.Add(cmbAsset, 1, 1);
			oTableLayoutPanel1.Controls.Add(cmbStock, 1, 2);
			oTableLayoutPanel1.Controls.Add(cmbEntDirection, 1, 3);
			oTableLayoutPanel1.Controls.Add(oSeparateLabel2, 4, 0);
			oTableLayoutPanel1.Controls.Add(OSeparateLabel3, 6, 0);
			oTableLayoutPanel1.Controls.Add(pbOrder, 0, 0);
			oTableLayoutPanel1.Controls.Add(btnOrder, 7, 0);
			oTableLayoutPanel1.Controls.Add(btnReset, 7, 2);
			oTableLayoutPanel1.Controls.Add(btnCancel, 7, 1);
			oTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
			oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1136, 304);
			oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(869, 200);
			oTableLayoutPanel1.Name = "oTableLayoutPanel1";
			oTableLayoutPanel1.RowCount = 5;
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
			oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			oTableLayoutPanel1.Size = new System.Drawing.Size(1134, 200);
			oTableLayoutPanel1.TabIndex = 0;
			txtOpponentCode.Dock = System.Windows.Forms.DockStyle.Fill;
			txtOpponentCode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			txtOpponentCode.Font = new System.Drawing.Font("宋体", 10f);
			txtOpponentCode.LabelText = "对手方代码";
			txtOpponentCode.LabelWidth = 89;
			txtOpponentCode.Location = new System.Drawing.Point(690, 77);
			txtOpponentCode.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtOpponentCode.MaxLength = 32;
			txtOpponentCode.Name = "txtOpponentCode";
			txtOpponentCode.Size = new System.Drawing.Size(312, 28);
			txtOpponentCode.TabIndex = 163;
			txtEngagedNo.Dock = System.Windows.Forms.DockStyle.Fill;
			txtEngagedNo.Font = new System.Drawing.Font("宋体", 10f);
			txtEngagedNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Text9Point;
			txtEngagedNo.LabelText = "对手方证件号";
			txtEngagedNo.LabelWidth = 89;
			txtEngagedNo.Location = new System.Drawing.Point(690, 43);
			txtEngagedNo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtEngagedNo.MaxLength = 32;
			txtEngagedNo.Name = "txtEngagedNo";
			txtEngagedNo.Size = new System.Drawing.Size(312, 28);
			txtEngagedNo.TabIndex = 162;
			btnOrder.SetValidateGroup(txtEngagedNo, "Group1");
			txtRivalSeat.Dock = System.Windows.Forms.DockStyle.Fill;
			txtRivalSeat.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			txtRivalSeat.Font = new System.Drawing.Font("宋体", 10f);
			txtRivalSeat.LabelText = "对手方席位号";
			txtRivalSeat.LabelWidth = 89;
			txtRivalSeat.Location = new System.Drawing.Point(690, 10);
			txtRivalSeat.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
			txtRivalSeat.MaxLength = 20;
			txtRivalSeat.Name = "txtRivalSeat";
			txtRivalSeat.Size = new System.Drawing.Size(312, 28);
			txtRivalSeat.TabIndex = 161;
			txtPhoneNo.Dock = System.Windows.Forms.DockStyle.Fill;
			txtPhoneNo.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			txtPhoneNo.Font = new System.Drawing.Font("宋体", 10f);
			txtPhoneNo.LabelText = "对手方联系方式";
			txtPhoneNo.LabelWidth = 89;
			txtPhoneNo.Location = new System.Drawing.Point(354, 111);
			txtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtPhoneNo.MaxLength = 32;
			txtPhoneNo.Name = "txtPhoneNo";
			txtPhoneNo.Size = new System.Drawing.Size(312, 28);
			txtPhoneNo.TabIndex = 160;
			txtLinkman.Dock = System.Windows.Forms.DockStyle.Fill;
			txtLinkman.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
			txtLinkman.Font = new System.Drawing.Font("宋体", 10f);
			txtLinkman.LabelText = "对手方联系人";
			txtLinkman.LabelWidth = 89;
			txtLinkman.Location = new System.Drawing.Point(354, 77);
			txtLinkman.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			txtLinkman.MaxLength = 32;
			txtLinkman.Name = "txtLinkman";
			txtLinkman.Size = new System.Drawing.Size(312, 28);
			txtLinkman.TabIndex = 159;
			nudnum.DataRangeType = HSUCF.Controls.NumericRangeType.PositiveInteger;
			nudnum.Dock = System.Windows.Forms.DockStyle.Fill;
			nudnum.ErrorMessage = "委托数量必须输入大于0的8位以内整数";
			nudnum.Font = new System.Drawing.Font("宋体", 10f);
			nudnum.Increment = new decimal(new int[4]
			{
				10,
				0,
				0,
				0
			});
			nudnum.LabelText = "成交金额(元)";
			nudnum.LabelUnitWidth = 24;
			nudnum.LabelWidth = 89;
			nudnum.Location = new System.Drawing.Point(354, 43);
			nudnum.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			nudnum.MaxAllow = true;
			nudnum.Maximum = new decimal(new int[4]
			{
				1410065407,
				2,
				0,
				0
			});
			nudnum.Name = "nudnum";
			nudnum.NumericUpDownUnit = "元";
			nudnum.Size = new System.Drawing.Size(312, 28);
			nudnum.TabIndex = 158;
			nudnum.ThousandsSeparator = true;
			btnOrder.SetValidateGroup(nudnum, "Group1");
			nudnum.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(nudnum_HSValidating);
			rbclearSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
			rbclearSpeed.Enabled = false;
			rbclearSpeed.Font = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			rbclearSpeed.LabelName = "清算速度";
			rbclearSpeed.Location = new System.Drawing.Point(354, 10);
			rbclearSpeed.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
			rbclearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
			rbclearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
			rbclearSpeed.Name = "rbclearSpeed";
			rbclearSpeed.RadioButtonName1 = "T+1";
			rbclearSpeed.RadioButtonName2 = "T+0";
			rbclearSpeed.Size = new System.Drawing.Size(312, 28);
			rbclearSpeed.TabIndex = 157;
			oSeparateLabel1.Location = new System.Drawing.Point(340, 11);
			oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 10);
			oSeparateLabel1.Name = "oSeparateLabel1";
			oTableLayoutPanel1.SetRowSpan(oSeparateLabel1, 4);
			oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
			oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
			oSeparateLabel1.Size = new System.Drawing.Size(1, 121);
			oSeparateLabel1.TabIndex = 119;
			oSeparateLabel1.UseBorderColorStyle = true;
			cmbFund.CompanyID = null;
			cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbFund.Enabled = false;
			cmbFund.Font = new System.Drawing.Font("宋体", 10f);
			cmbFund.LabelText = "资金账户：";
			cmbFund.LabelWidth = 90;
			cmbFund.Location = new System.Drawing.Point(18, 10);
			cmbFund.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
			cmbFund.MarketLimit = "";
			cmbFund.Name = "cbFund";
			cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Reading;
			cmbFund.Size = new System.Drawing.Size(312, 28);
			cmbFund.TabIndex = 0;
			btnOrder.SetValidateGroup(cmbFund, "Group1");
			cmbAsset.AssetLabelText = "交易单元：";
			cmbAsset.ComboFund = null;
			cmbAsset.ComboLabelText = "资产账户：";
			cmbAsset.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbAsset.Enabled = false;
			cmbAsset.Font = new System.Drawing.Font("宋体", 10f);
			cmbAsset.FundID = null;
			cmbAsset.LabelWidth = 90;
			cmbAsset.Location = new System.Drawing.Point(18, 43);
			cmbAsset.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			cmbAsset.MarketLimit = "";
			cmbAsset.Name = "cbAsset";
			cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Reading;
			cmbAsset.Size = new System.Drawing.Size(312, 28);
			cmbAsset.TabIndex = 1;
			btnOrder.SetValidateGroup(cmbAsset, "Group1");
			cmbStock.AssetTypeLimit = "";
			cmbStock.CaptionCode = "可转债代码";
			cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbStock.EmptyTextTip = null;
			cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(221, 221, 221);
			cmbStock.Enabled = false;
			cmbStock.EnableWhiteList = false;
			cmbStock.Font = new System.Drawing.Font("宋体", 10f);
			cmbStock.LabelWidth = 90;
			cmbStock.Location = new System.Drawing.Point(18, 77);
			cmbStock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			cmbStock.MarketLimit = "";
			cmbStock.MarketNo = 0;
			cmbStock.Name = "cmbStock";
			cmbStock.Size = new System.Drawing.Size(312, 28);
			cmbStock.StockTypeLimit = "";
			cmbStock.TabIndex = 2;
			cmbStock.UsableRange = O.BizControl.BaseControl.OUsableRange.BizCache;
			btnOrder.SetValidateGroup(cmbStock, "Group1");
			cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbEntDirection.Enabled = false;
			cmbEntDirection.Font = new System.Drawing.Font("宋体", 10f);
			cmbEntDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			cmbEntDirection.LabelText = "委托方向：";
			cmbEntDirection.LabelWidth = 90;
			cmbEntDirection.Location = new System.Drawing.Point(18, 111);
			cmbEntDirection.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			cmbEntDirection.MarketNo = "";
			cmbEntDirection.Name = "cmbEntDirection";
			cmbEntDirection.Size = new System.Drawing.Size(312, 28);
			cmbEntDirection.StockTypeID = "";
			cmbEntDirection.TabIndex = 3;
			btnOrder.SetValidateGroup(cmbEntDirection, "Group1");
			oSeparateLabel2.Location = new System.Drawing.Point(676, 11);
			oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 11, 3, 10);
			oSeparateLabel2.Name = "oSeparateLabel2";
			oTableLayoutPanel1.SetRowSpan(oSeparateLabel2, 4);
			oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
			oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
			oSeparateLabel2.Size = new System.Drawing.Size(1, 121);
			oSeparateLabel2.TabIndex = 103;
			oSeparateLabel2.UseBorderColorStyle = true;
			OSeparateLabel3.Location = new System.Drawing.Point(1011, 11);
			OSeparateLabel3.Margin = new System.Windows.Forms.Padding(9, 11, 9, 10);
			OSeparateLabel3.Name = "oSeparateLabel1";
			oTableLayoutPanel1.SetRowSpan(OSeparateLabel3, 4);
			OSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
			OSeparateLabel3.Size = new System.Drawing.Size(10, 121);
			OSeparateLabel3.TabIndex = 116;
			OSeparateLabel3.UseBorderColorStyle = true;
			pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.White;
			pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.OrderImg;
			pbOrder.Location = new System.Drawing.Point(0, 0);
			pbOrder.Margin = new System.Windows.Forms.Padding(0);
			pbOrder.Name = "pbOrder";
			pbOrder.Size = new System.Drawing.Size(15, 24);
			pbOrder.TabIndex = 156;
			pbOrder.TabStop = false;
			btnOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
			btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.固定收益下单;
			btnOrder.EnabledValidate = true;
			btnOrder.Font = new System.Drawing.Font("宋体", 10f);
			btnOrder.Location = new System.Drawing.Point(1034, 7);
			btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
			btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
			btnOrder.Name = "btnOrder";
			btnOrder.Size = new System.Drawing.Size(76, 30);
			btnOrder.TabIndex = 16;
			btnOrder.Text = "委托";
			btnOrder.ValidateGroup = "Group1";
			btnOrder.Click += new System.EventHandler(btnOrder_Click);
			btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.固定收益右侧次要按钮;
			btnReset.Font = new System.Drawing.Font("宋体", 10f);
			btnReset.Location = new System.Drawing.Point(1034, 77);
			btnReset.MaximumSize = new System.Drawing.Size(76, 30);
			btnReset.MinimumSize = new System.Drawing.Size(76, 30);
			btnReset.Name = "btnReset";
			btnReset.Size = new System.Drawing.Size(76, 30);
			btnReset.TabIndex = 18;
			btnReset.Text = "重置";
			btnReset.Click += new System.EventHandler(btnReset_Click);
			btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.固定收益右侧次要按钮;
			btnCancel.Font = new System.Drawing.Font("宋体", 10f);
			btnCancel.Location = new System.Drawing.Point(1034, 43);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(76, 30);
			btnCancel.TabIndex = 17;
			btnCancel.Text = "拒绝";
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			oFlatButton1.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Info;
			oFlatButton1.Font = new System.Drawing.Font("宋体", 9f);
			oFlatButton1.Location = new System.Drawing.Point(237, -1);
			oFlatButton1.Name = "oFlatButton1";
			oFlatButton1.Size = new System.Drawing.Size(63, 28);
			oFlatButton1.TabIndex = 18;
			oFlatButton1.TabStop = false;
			oFlatButton1.Text = "报价明细";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1134, 204);
			base.Controls.Add(pnlMain);
			base.Name = "OFixedEntrustConfirmForm";
			Text = "债转股委托";
			pnlMain.ResumeLayout(false);
			oTableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pbOrder)).EndInit();
			base.ResumeLayout(false);
		}
	}
}

/*
 * Shows a list of companies on the left and the focused company's operators on the right.
 * Companies come from one service call in OnLoad. Each time the focused company changes, its
 * operators are queried again, along with each operator's online status. Both grids stay bound to
 * the same two list instances, which are cleared and refilled in place. The status char, '1' or
 * '0', drives both the status icon and whether a double-click on the row opens UpLoadLogForm or
 * shows a tip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Skin;
using O.Menu.Manage.LogUpload.Properties;

namespace O.Menu.Manage.LogUpload
{
	/// <summary>
	/// Screen with companies on the left and the chosen company's operators on the right;
	/// double-clicking an online operator opens the log dialog.
	/// </summary>
	public class ClientGetLogGrid : OMenuBase
	{
		private const string CNS_OnLineFlagColumn = "OperatorStatus";

		/// <summary>
		/// Holds only the focused company's operators, each with status '1' or '0'; it is rebuilt
		/// on every focus change of the left grid.
		/// </summary>
		private List<Operator> OperatorList;
		/// <summary>
		/// Filled once per load from the first result set of the company query.
		/// </summary>
		private List<Company> CompanyList;
		private IContainer components;
		private OPanel pnlOperation;
		private OGridControl gcListRight;
		private OGridView gvListRight;
		private OGridControl gcListLeft;
		private OGridView gvListLeft;
		private OSeparateLabel oSeparateLabel1;

		public ClientGetLogGrid()
		{
			// Both lists are created before InitializeComponent and never reassigned, so the grid
			// bindings made in OnLoad stay valid.
			this.OperatorList = new List<Operator>();
			this.CompanyList = new List<Company>();
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Returning early in the designer keeps it from registering the timer or calling the
			// service.
			if (FormHelper.IsDesignMode())
			{
				return;
			}
			// RefreshTrader only marshals itself to the UI thread and does nothing there, so this
			// 2000 ms handler changes no data.
			base.RegisterVisibleAutoRunHandler(new Action(this.RefreshTrader), 2000, false);
			// The grids are bound once to these list instances, so later loads must Clear and
			// refill them rather than replace them.
			this.gcListRight.DataSource = this.OperatorList;
			this.gcListLeft.DataSource = this.CompanyList;
			this.GetDataSource();
			// The list was filled after it was bound, so the grid must be refreshed to show the
			// companies.
			this.gcListLeft.RefreshDataSource();
		}

		private void GetDataSource()
		{
			LSINPUT_系统类_根据节点公司集合查询 input = new LSINPUT_系统类_根据节点公司集合查询();
			input.NodeId = 11;
			// Only the first result set is read; an empty result leaves the company list empty.
			List<LSOUTPUT_系统类_根据节点公司集合查询> companyList = GContext.Get<LSController>().LS_系统类_根据节点公司集合查询.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
			this.CompanyList.Clear();
			if (companyList.Count > 0)
			{
				// The foreach casts each row to pub_ocompanycode, so a row of any other type
				// throws InvalidCastException.
				foreach (pub_ocompanycode item in companyList[0].Rows)
				{
					this.CompanyList.Add(new Company(item.CompanyId, item.CompanyName));
				}
			}
		}

		public void RefreshTrader()
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new Action(this.RefreshTrader));
			}
		}

		private void gvListLeft_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (e == null)
			{
				return;
			}
			// Reads "CompanyID" by name, so renaming Company.CompanyID breaks this lookup; a null
			// cell value would throw here.
			string companyIdText = this.gvListLeft.GetRowCellValue(this.gvListLeft.FocusedRowHandle, "CompanyID").ToString();
			// Throws FormatException if the cell text is not numeric.
			int iCompanyID = Convert.ToInt32(companyIdText);
			this.GetOperatorDataSource(iCompanyID);
			// The bound list was refilled in place, so the grid has to be told to redraw it.
			this.gcListRight.RefreshDataSource();
		}

		private void GetOperatorDataSource(int companyID)
		{
			LSINPUT_操作员_公司下操作员查询 input = new LSINPUT_操作员_公司下操作员查询();
			input.CompanyId = companyID;
			// The second argument is the logged-in operator's company, not the company being
			// queried.
			List<LSOUTPUT_操作员_公司下操作员查询> OperatorList = GContext.Get<LSController>().LS_操作员_公司下操作员查询.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
			// The clear comes after the service call, so if the call throws, the previous
			// company's operators stay on screen.
			this.OperatorList.Clear();
			if (OperatorList.Count > 0)
			{
				foreach (LSOUTPUT_操作员_公司下操作员查询 item in OperatorList)
				{
					LSINPUT_操作员_在线操作员列表查询 input2 = new LSINPUT_操作员_在线操作员列表查询();
					input2.CompanyId = companyID;
					input2.OperatorNo = item.OperatorNo;
					// One online query per operator, so a company with N operators costs N+1 calls
					// on the UI thread.
					LSOUTPUT_操作员_在线操作员列表查询 OnLineOperatorList = GContext.Get<LSController>().LS_操作员_在线操作员列表查询.Call(input2, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
					// Any non-empty OnlineOperatorList counts as online ('1'); null or empty
					// counts as offline ('0').
					if (OnLineOperatorList.OnlineOperatorList != null && OnLineOperatorList.OnlineOperatorList != string.Empty)
					{
						// For example, company 5 with operator A (non-empty online list) and
						// operator B (empty) gives A status '1' and B status '0'.
						this.OperatorList.Add(new Operator(companyID, item.OperatorNo, item.OperatorCode, item.OperatorName, '1'));
					}
					else
					{
						this.OperatorList.Add(new Operator(companyID, item.OperatorNo, item.OperatorCode, item.OperatorName, '0'));
					}
				}
			}
		}

		private void gcListRight_DoubleClick(object sender, EventArgs e)
		{
			// A negative handle means no data row is focused, for example when the grid is empty.
			if (this.gvListRight.FocusedRowHandle < 0)
			{
				return;
			}
			// Compared with "1" because char '1' turns into the string "1"; this must match the
			// status chars set in GetOperatorDataSource.
			string status = this.gvListRight.GetRowCellValue(this.gvListRight.FocusedRowHandle, "OperatorStatus").ToString();
			if (status == "1")
			{
				// MousePosition is in screen coordinates, so it is converted to the grid's client
				// coordinates before the hit test.
				Point pt = this.gvListRight.GridControl.PointToClient(Control.MousePosition);
				// Double-clicks on headers or empty space open nothing; only a click inside a row
				// does.
				GridHitInfo info = this.gvListRight.CalcHitInfo(pt);
				if (info.InRow)
				{
					if (this.gvListRight.FocusedRowHandle < 0)
					{
						return;
					}
					// Cell names must match Operator property names; the form takes the operator's
					// number (OperatorNo), not its code (OperatorAccount).
					string operatorAccount = this.gvListRight.GetRowCellValue(this.gvListRight.FocusedRowHandle, "OperatorNo").ToString();
					string companyId = this.gvListRight.GetRowCellValue(this.gvListRight.FocusedRowHandle, "CompanyID").ToString();
					// Passing the owning form makes the dialog modal over this screen until it
					// closes.
					new UpLoadLogForm(companyId, operatorAccount).ShowDialog(base.FindForm());
				}
			}
			else
			{
				// Offline operators never open the form; only this tip is shown.
				OMsgBoxUtility.ShowTips(this, Resources.NoOffLineOperatorLog, true);
			}
		}

		private void gvListRight_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
		{
			// The grid is bound to List<Operator>, so a data row gives an Operator and anything
			// else gives null, which is skipped.
			Operator row = this.gvListRight.GetRow(e.RowHandle) as Operator;
			if (row == null)
			{
				return;
			}
			// Only the status column gets an icon and text; other image cells are left unchanged.
			if (e.Column.FieldName == "OperatorStatus")
			{
				// Any status other than '1' is drawn as offline.
				if (row.OperatorStatus == '1')
				{
					e.ImageEnum = OSkinManager.ImageSetEnum.Online;
					e.DisplayText = Resources.OnLine;
				}
				else
				{
					e.ImageEnum = OSkinManager.ImageSetEnum.OffLine;
					e.DisplayText = Resources.OffLine;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the left grid docked at 187 px, a 1 px separator, and the right grid filling
		/// the rest. It also wires the FocusedRowChanged, DoubleClick and ImageCellCustomImage
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlOperation = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.gcListRight = new O.BizControl.GridControls.OGridControl();
            this.gvListRight = new O.BizControl.GridControls.OGridView();
            this.gcListLeft = new O.BizControl.GridControls.OGridControl();
            this.gvListLeft = new O.BizControl.GridControls.OGridView();
            this.pnlOperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcListLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOperation
            // 
            this.pnlOperation.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.StyleOne;
            this.pnlOperation.Controls.Add(this.oSeparateLabel1);
            this.pnlOperation.Controls.Add(this.gcListRight);
            this.pnlOperation.Controls.Add(this.gcListLeft);
            this.pnlOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOperation.Location = new System.Drawing.Point(0, 0);
            this.pnlOperation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.Size = new System.Drawing.Size(732, 427);
            this.pnlOperation.TabIndex = 0;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel1.Location = new System.Drawing.Point(187, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Left;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 427);
            this.oSeparateLabel1.TabIndex = 3;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gcListRight
            // 
            this.gcListRight.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.gcListRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcListRight.HeaderLineColor = System.Drawing.Color.Transparent;
            this.gcListRight.IsDrawBottomLine = false;
            this.gcListRight.Location = new System.Drawing.Point(187, 0);
            this.gcListRight.MainView = this.gvListRight;
            this.gcListRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcListRight.Name = "gcListRight";
            this.gcListRight.Size = new System.Drawing.Size(545, 427);
            this.gcListRight.TabIndex = 2;
            this.gcListRight.UseDisabledStatePainter = false;
            this.gcListRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListRight});
            this.gcListRight.DoubleClick += new System.EventHandler(this.gcListRight_DoubleClick);
            // 
            // gvListRight
            // 
            this.gvListRight.GridControl = this.gcListRight;
            this.gvListRight.Name = "gvListRight";
            this.gvListRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvListRight.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvListRight.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvListRight.RefreshDataAction = null;
            this.gvListRight.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvListRight_ImageCellCustomImage);
            // 
            // gcListLeft
            // 
            this.gcListLeft.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.gcListLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcListLeft.HeaderLineColor = System.Drawing.Color.Transparent;
            this.gcListLeft.IsDrawBottomLine = false;
            this.gcListLeft.Location = new System.Drawing.Point(0, 0);
            this.gcListLeft.MainView = this.gvListLeft;
            this.gcListLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcListLeft.Name = "gcListLeft";
            this.gcListLeft.Size = new System.Drawing.Size(187, 427);
            this.gcListLeft.TabIndex = 1;
            this.gcListLeft.UseDisabledStatePainter = false;
            this.gcListLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListLeft});
            // 
            // gvListLeft
            // 
            this.gvListLeft.GridControl = this.gcListLeft;
            this.gvListLeft.Name = "gvListLeft";
            this.gvListLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvListLeft.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvListLeft.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvListLeft.RefreshDataAction = null;
            this.gvListLeft.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvListLeft_FocusedRowChanged);
            // 
            // ClientGetLogGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOperation);
            this.Name = "ClientGetLogGrid";
            this.Size = new System.Drawing.Size(732, 427);
            this.pnlOperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcListLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListLeft)).EndInit();
            this.ResumeLayout(false);

		}
	}
}

/*
 * Runs a dialog that adds or edits one trade-calendar record. The constructor stores an operate
 * type (1 adds, 2 edits) and a source record. OnLoad fills the controls from the session, the
 * caches and that record. OK copies the control values into the Info entity and sets DialogResult
 * to OK, so the caller reads Info after the dialog returns. Choosing a type turns the stock picker
 * on only when that type's StockFlag is '1'.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizControl;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.Menu.Manage.Common;
using O.Common.Public;

namespace O.Menu.Manage.TradeCalendar
{
    public class OperateDialog : FlatForm
    {
        /// <summary>
        /// Only 1 (add) and 2 (edit) change the title, the date range and the locked fields; any
        /// other value leaves the designer settings and sends SerialNo 0.
        /// </summary>
        private int _operateType;
        /// <summary>
        /// Stays null until btnOK_Click creates it, unless the caller assigns Info first; OK then
        /// overwrites every field it sets.
        /// </summary>
        private OperateEntity m;

        public OperateEntity Info
        {
            get 
            {
                return m;
            }
            set
            {
                this.m = value;
            }
        }

        /// <summary>
        /// Read in both modes: btnOK_Click always takes FundId from it, so it has to be non-null
        /// even when adding.
        /// </summary>
        private TradeInfo _record;

        private IContainer components;
        private OLabelDateTimePicker dtpDate;
        private OLabelComboBox cmbType;
        private ComboStockHorizontal cmbStock;
        private OLabel lblCurrency;
        private OLabelNumericUpDown nudBalance;
        private OPanel buttom_panel;
        private OSeparateLabel OSeparateLabel1;
        private OFlatButton btnOK;
        private OFlatButton btnClose;
        private OPanel pnlRemark;
        private OMemoEdit oRemark;
        private OLabel oLabel1;

        /// <summary>
        /// In design mode this returns before InitializeComponent, so no controls are built.
        /// </summary>
        public OperateDialog(int operateType, TradeInfo record)
        {
            if (FormHelper.IsDesignMode())
                return;

            InitializeComponent();

            _operateType = operateType;
            _record = record;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
                return;

            InitControl();
        }

        private void InitControl()
        {
            dtpDate.DateIntegerValue = GContext.Get<IAppSession>().BizDate.MaxBizDate;

            // The picker value comes from the session's integer MaxBizDate, while Today and the
            // add-mode range use BusinessComm's DateTime.
            DateTime maxDate = BusinessComm.GetMaxBizDate();

            dtpDate.Today = maxDate;
            this.cmbType.VisibleColumnNames = "CB_TYPE_NAME";
            this.cmbType.KeyName = "CB_TYPE_NO";
            this.cmbType.DataSource = CalendarTypeCache.Instance.GetAll();

            if (_operateType == 1)
            {
                this.Text = "新增更新记录";
                dtpDate.MinDate = maxDate;

                // Adding allows only dates from the max business date up to 93 days after it.
                dtpDate.MaxDate = maxDate.AddDays(93);
            }
            else if (_operateType == 2)
            {
                this.Text = "修改更新记录";

                dtpDate.DateIntegerValue = _record.Date;
                this.cmbType.Value = _record.BizNo.ToString();

                if (!string.IsNullOrWhiteSpace(_record.ReportCode))
                {
                    // The stock is looked up by report code and market number only when the record
                    // has a code, so a record without one leaves the picker empty.
                    cmbStock.SelectedStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(_record.ReportCode, _record.MarketNo, false);
                }
                nudBalance.Value = Convert.ToDecimal(_record.Balance);
                oRemark.Text = _record.Remark;
                dtpDate.Enabled = false;
                cmbType.Enabled = false;
                // cmbStock is disabled last, after cmbType.Value is assigned, so an edit keeps the
                // stock locked whatever cmbType_ValueChanged set.
                cmbStock.Enabled = false;
            } 
            
            // Called directly so lblCurrency shows the starting amount before any change event
            // fires.
            nudBalance_ValueChanged(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // "\0" counts as no selection here, as it does in cmbType_ValueChanged and
            // cmbType_HSValidating.
            if (string.IsNullOrWhiteSpace(cmbType.Value)||
                  cmbType.Value == "\0")
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请选择触发日类型", true);
                return;
            }

            if (this.Info == null)
            {
                this.Info = new OperateEntity();
            }

            bool isEdit = _operateType == 2;

            this.Info.UpdateType = this._operateType;
            // Editing keeps the record's serial number; adding sends 0.
            this.Info.SerialNo = isEdit ? _record.SerialNo: 0;

            this.Info.FundId = _record.FundId;
            this.Info.BusinessDate = dtpDate.DateIntegerValue;
            // The combo's value comes from the CB_TYPE_NO key column set in InitControl.
            this.Info.BizNo =int.Parse(cmbType.Value);
            this.Info.Balance = nudBalance.ToDouble();
            this.Info.MarketNo = cmbStock.MarketNo;
            this.Info.ReportCode = cmbStock.StockCode;
            this.Info.Remark = oRemark.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cmbType_ValueChanged(object sender, EventArgs e)
        {
            // The stock picker is cleared and disabled when the cache is empty, nothing is
            // selected, the type is not found, or its StockFlag is not '1'.
            if (CalendarTypeCache.Instance.GetAll().Count == 0 ||
                 string.IsNullOrWhiteSpace(cmbType.Value) ||
                  cmbType.Value == "\0")
            {
                this.cmbStock.ClearStockCode();
                cmbStock.Enabled = false;
                return;
            }
            CalendarTypeEntity type = CalendarTypeCache.Instance.GetPK(int.Parse(cmbType.Value));

            if (type is null || type.StockFlag != '1')
            {
                this.cmbStock.ClearStockCode();
                cmbStock.Enabled = false;
                return;
            }
            cmbStock.Enabled = true;
        }

        private void cmbType_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbType.Value) ||
                  cmbType.Value == "\0")
            {
                e.Result = false;
                e.ErrorMessage = "请选择触发日类型";
                return;
            }
        }

        private void cmbStock_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A stock is required only while the picker is enabled, that is, for a type whose
            // StockFlag is '1'.
            if (cmbStock.Enabled && cmbStock.Stock.IsNull())
            {
                e.Result = false;
                e.ErrorMessage = "债券代码为空或无效";
            }
        }

        private void nudBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (InsComm.DoubleEqualZero(nudBalance.ToDouble()))
            {
                e.Result = false;
                e.ErrorMessage = "金额为“0”";
            }
        }
        private void nudBalance_ValueChanged(object sender, EventArgs e)
        {
            // The amount is scaled by 10000 before formatting, so 1.50 is shown as 15000.
            lblCurrency.Text = ChineseNumberHelper.DisplayValue(nudBalance.Value * 10000, DisplayType.Default,"-");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmbType, cmbStock and nudBalance join the validation group that btnOK uses, and
        /// EnabledValidate is set on btnOK, so their HSValidating handlers are tied to the OK
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpDate = new OLabelDateTimePicker();
            this.cmbType = new OLabelComboBox();
            this.cmbStock = new ComboStockHorizontal();
            this.lblCurrency = new OLabel();
            this.nudBalance = new OLabelNumericUpDown();
            this.buttom_panel = new OPanel();
            this.OSeparateLabel1 = new OSeparateLabel();
            this.btnOK = new OFlatButton();
            this.btnClose = new OFlatButton();
            this.pnlRemark = new OPanel();
            this.oRemark = new OMemoEdit();
            this.oLabel1 = new OLabel();
            this.buttom_panel.SuspendLayout();
            this.pnlRemark.SuspendLayout();
            this.SuspendLayout();

            this.dtpDate.AllowEmpty = false;
            this.dtpDate.BackColor = Color.Transparent;
            this.dtpDate.CustomFormat = TextResources.Lookup.GetString(302);
            this.dtpDate.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.LabelText = TextResources.Lookup.GetString(340);
            this.dtpDate.LabelWidth = 67;
            this.dtpDate.LoadTodayEachTime = false;
            this.dtpDate.Location = new Point(15, 51);
            this.dtpDate.Name = TextResources.Lookup.GetString(352);
            this.dtpDate.NullValue = new DateTime(2017, 1, 12, 0, 0, 0, 0);
            this.dtpDate.Radius = 2;
            this.dtpDate.Size = new Size(277, 28);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Today = new DateTime(2018, 8, 16, 9, 4, 11, 889);
            this.dtpDate.Value = new DateTime(2017, 1, 12, 0, 0, 0, 0);

            this.cmbType.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.cmbType.ItemIndex = 0;
            this.cmbType.LabelText = TextResources.Lookup.GetString(370);
            this.cmbType.Location = new Point(12, 85);
            this.cmbType.Name = TextResources.Lookup.GetString(382);
            this.cmbType.Size = new Size(280, 28);
            this.cmbType.TabIndex = 1;
            this.btnOK.SetValidateGroup(this.cmbType, TextResources.Lookup.GetString(400));
            this.cmbType.HSValidating += new EventHandler<HSValidatingEventArgs>(this.cmbType_HSValidating);
            this.cmbType.ValueChanged += new EventHandler(this.cmbType_ValueChanged);

            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = Color.FromArgb(119, 119, 119);
            this.cmbStock.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.cmbStock.Location = new Point(12, 119);
            this.cmbStock.MarketLimit = TextResources.Lookup.GetString(418);
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = TextResources.Lookup.GetString(436);
            this.cmbStock.Size = new Size(280, 28);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 2;
            this.btnOK.SetValidateGroup(this.cmbStock, TextResources.Lookup.GetString(400));
            this.cmbStock.HSValidating += new EventHandler<HSValidatingEventArgs>(this.cmbStock_HSValidating);

            this.lblCurrency.BorderColorStyle = LblBorderColorEnum.Normal;
            this.lblCurrency.BorderWidth = new Padding(1);
            this.lblCurrency.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.lblCurrency.Location = new Point(82, 180);
            this.lblCurrency.Margin = new Padding(77, 0, 0, 0);
            this.lblCurrency.Name = TextResources.Lookup.GetString(456);
            this.lblCurrency.Padding = new Padding(4, 0, 0, 0);
            this.lblCurrency.Size = new Size(210, 28);
            this.lblCurrency.TabIndex = 4;
            this.lblCurrency.TextAlign = ContentAlignment.MiddleLeft;

            this.nudBalance.DecimalPlaces = 2;
            this.nudBalance.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.nudBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudBalance.LabelText = TextResources.Lookup.GetString(482);
            this.nudBalance.LabelUnitWidth = 38;
            this.nudBalance.Location = new Point(12, 153);
            this.nudBalance.MaxAllow = true;
            this.nudBalance.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudBalance.Name = TextResources.Lookup.GetString(494);
            this.nudBalance.NumericUpDownUnit = TextResources.Lookup.GetString(518);
            this.nudBalance.Size = new Size(280, 28);
            this.nudBalance.TabIndex = 3;
            this.btnOK.SetValidateGroup(this.nudBalance, TextResources.Lookup.GetString(400));
            this.nudBalance.HSValidating += new EventHandler<HSValidatingEventArgs>(this.nudBalance_HSValidating);
            this.nudBalance.ValueChanged += new EventHandler(this.nudBalance_ValueChanged);

            this.buttom_panel.Controls.Add(this.OSeparateLabel1);
            this.buttom_panel.Controls.Add(this.btnOK);
            this.buttom_panel.Controls.Add(this.btnClose);
            this.buttom_panel.Dock = DockStyle.Bottom;
            this.buttom_panel.Location = new Point(0, 312);
            this.buttom_panel.Margin = new Padding(0);
            this.buttom_panel.Name = TextResources.Lookup.GetString(526);
            this.buttom_panel.Size = new Size(312, 51);
            this.buttom_panel.TabIndex = 1053;

            this.OSeparateLabel1.Dock = DockStyle.Top;
            this.OSeparateLabel1.Location = new Point(0, 0);
            this.OSeparateLabel1.Name = TextResources.Lookup.GetString(554);
            this.OSeparateLabel1.SeparateLine3 = OBorderColorStyle.Line;
            this.OSeparateLabel1.Size = new Size(312, 1);
            this.OSeparateLabel1.TabIndex = 2;
            this.OSeparateLabel1.UseBorderColorStyle = true;

            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.ButtonStyleEx = FlatButtonStyleEx.Primary;
            this.btnOK.EnabledValidate = true;
            this.btnOK.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.btnOK.Location = new Point(140, 11);
            this.btnOK.Name = TextResources.Lookup.GetString(588);
            this.btnOK.Size = new Size(78, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = TextResources.Lookup.GetString(602);
            this.btnOK.ValidateGroup = TextResources.Lookup.GetString(400);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.ButtonStyleEx = FlatButtonStyleEx.Default;
            this.btnClose.Font = new Font(TextResources.Lookup.GetString(326), 10F);
            this.btnClose.Location = new Point(223, 11);
            this.btnClose.Name = TextResources.Lookup.GetString(610);
            this.btnClose.Size = new Size(78, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = TextResources.Lookup.GetString(630);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.pnlRemark.BorderColorStyle = PnlBorderColorEnum.Border;
            this.pnlRemark.Controls.Add(this.oRemark);
            this.pnlRemark.Location = new Point(82, 214);
            this.pnlRemark.Name = TextResources.Lookup.GetString(638);
            this.pnlRemark.Padding = new Padding(1);
            this.pnlRemark.Size = new Size(210, 84);
            this.pnlRemark.TabIndex = 1054;

            this.oRemark.AppearanceFont = new Font(TextResources.Lookup.GetString(326), 10F);
            this.oRemark.Dock = DockStyle.Fill;
            this.oRemark.Location = new Point(1, 1);
            this.oRemark.Margin = new Padding(1);
            this.oRemark.MaxLength = 255;
            this.oRemark.Name = TextResources.Lookup.GetString(660);
            this.oRemark.ReadOnly = false;
            this.oRemark.ScrollBars = ScrollBars.Vertical;
            this.oRemark.Size = new Size(208, 82);
            this.oRemark.TabIndex = 5;
            this.oRemark.UseBackColor = true;
            this.oRemark.UseFont = true;
            this.oRemark.UseForeColor = true;
            this.oRemark.UseOptimizedRendering = true;

            this.oLabel1.AutoSize = true;
            this.oLabel1.Font = new Font(TextResources.Lookup.GetString(326), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.oLabel1.ImeMode = ImeMode.NoControl;
            this.oLabel1.Location = new Point(44, 218);
            this.oLabel1.Name = TextResources.Lookup.GetString(678);
            this.oLabel1.Size = new Size(35, 14);
            this.oLabel1.TabIndex = 1055;
            this.oLabel1.Text = TextResources.Lookup.GetString(696);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(312, 363);
            this.Controls.Add(this.oLabel1);
            this.Controls.Add(this.pnlRemark);
            this.Controls.Add(this.buttom_panel);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.nudBalance);
            this.Controls.Add(this.cmbStock);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.dtpDate);
            this.Name = TextResources.Lookup.GetString(704);
            this.Text = TextResources.Lookup.GetString(704);
            this.buttom_panel.ResumeLayout(false);
            this.pnlRemark.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

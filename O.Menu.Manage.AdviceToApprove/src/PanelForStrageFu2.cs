/*
 * Shows the fields of one jy_oadvise_futadvschemeparam record in a read-only panel: code, name,
 * stop-loss and take-profit settings, validity time and closing price. InitializeComponent builds
 * nine read-only label boxes in two columns inside a docked panel, and each box starts at "--".
 * setFuStrageParams then overwrites every box. It resolves the stock name and dictionary captions
 * through the IClientCacheReader taken from GContext, and quote price type captions through
 * CommonHelper.
 */
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizCommon.EquityCache;
using DevExpress.XtraGrid.Views.Grid;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.AdviceToApprove
{
    public class PanelForStrageFu2 : O.BizControl.BaseControl.OUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fills the whole control and holds all nine boxes.
        /// </summary>
        private O.BizControl.BaseControl.OPanel oPanel1;
        /// <summary>
        /// Boxes 1-5 sit in the left column at x=12 and boxes 6-9 in the right column at x=299;
        /// each box's LabelText gives its meaning.
        /// </summary>
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox5;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox4;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox3;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox2;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox1;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox6;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox7;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox8;
        private O.BizControl.BaseControl.OLabelTextBox oLabelTextBox9;

        public PanelForStrageFu2()
        {
            // Creates the boxes that setFuStrageParams writes into, so it must run before any call
            // to that method.
            InitializeComponent();
        }
        /// <summary>
        /// Overwrites every box on each call, so the panel can be reused for another plan.
        /// </summary>
        public void setFuStrageParams(O.Common.LogicServiceDE.jy_oadvise_futadvschemeparam result)
        {
            this.oLabelTextBox1.Value = result.ReportCode;
            // Assumes the cache returns a row for this code and market; the StockName read has no
            // null check.
            this.oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo, false).StockName;
            // Both signs are set by the branch below, so these empty starting values are never
            // shown.
            string stopLossCondition = ""; //条件
            string stopProfitCondition = ""; //条件
            // EntrustDirection 35 gets stop loss ≥ and take profit ≤; every other value, including
            // unknown ones, gets the reverse pair. The two conditions always point in opposite
            // directions.
            if (result.EntrustDirection == 35)
            {
                stopLossCondition = "≥";
                stopProfitCondition = "≤";
            }
            else
            {
                stopLossCondition = "≤";
                stopProfitCondition = "≥";
            }
            // Any price at or below 0.000001 counts as "not set", so zero or negative prices show
            // 否 with "--" in the condition and float boxes.
            if (result.StopLossPrice > 0.000001)
            {
                this.oLabelTextBox3.Value = "是";
                // The quote price type is passed to the caption lookup as its ToString() text.
                string priceType = CommonHelper.getQuotePriceTypeCaption(result.StopLossQuotePriceType.ToString());
                // Condition text is quote type caption + comparison sign + price, e.g. caption,
                // "≥" and 3500 give caption≥3500.
                this.oLabelTextBox4.Value = priceType + stopLossCondition + result.StopLossPrice.ToString();
                // The float value is shown only when a stop loss is set; the take-profit side has
                // no float box.
                this.oLabelTextBox5.Value = result.StopOrderFloatValue.ToString();
            }
            else
            {
                this.oLabelTextBox3.Value = "否";
                this.oLabelTextBox4.Value = "--";
                this.oLabelTextBox5.Value = "--";
            }

            // This check is independent of the stop-loss one, so either side, both sides or
            // neither can show 是.
            if (result.StopProfitPrice > 0.000001)
            {
                this.oLabelTextBox8.Value = "是";
                string priceType = CommonHelper.getQuotePriceTypeCaption(result.StopProfitQuotePriceType.ToString());
                this.oLabelTextBox9.Value = priceType + stopProfitCondition + result.StopProfitPrice.ToString();
            }
            else
            {
                this.oLabelTextBox8.Value = "否";
                this.oLabelTextBox9.Value = "--";
            }

            // Dictionary 400035 maps ValidTimeType to its caption; as with the stock lookup, a
            // missing entry is not handled here.
            this.oLabelTextBox6.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400035, result.ValidTimeType.ToString(), false).SubDicName;
            // Dictionary 400008 is read the same way as 400035 below, and a missing entry is not
            // handled here either.
            string name = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400008, result.AlgoEntrustPriceType.ToString(), false).SubDicName;
            // Shows the dictionary 400008 caption for AlgoEntrustPriceType, then 超, then the
            // interval, e.g. caption, 超 and 2 give caption超2.
            this.oLabelTextBox7.Value = name + "超" + result.AlgoEntrustPriceInterval.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; when disposing is false,
            // the call passes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) hold off layout until every box has been added and
        /// placed. Tab order runs 0, 1, 3, 4, 5 down the left column and then 8, 9, 10, 11 in the
        /// right column.
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.oLabelTextBox1 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox2 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox3 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox4 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox5 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox6 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox7 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox8 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oLabelTextBox9 = new O.BizControl.BaseControl.OLabelTextBox();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oLabelTextBox1);
            this.oPanel1.Controls.Add(this.oLabelTextBox2);
            this.oPanel1.Controls.Add(this.oLabelTextBox3);
            this.oPanel1.Controls.Add(this.oLabelTextBox4);
            this.oPanel1.Controls.Add(this.oLabelTextBox5);
            this.oPanel1.Controls.Add(this.oLabelTextBox6);
            this.oPanel1.Controls.Add(this.oLabelTextBox7);
            this.oPanel1.Controls.Add(this.oLabelTextBox8);
            this.oPanel1.Controls.Add(this.oLabelTextBox9);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.TabIndex = 0;
            // 
            // oLabelTextBox1
            // 
            this.oLabelTextBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox1.LabelText = "证券代码：";
            this.oLabelTextBox1.Location = new System.Drawing.Point(12, 9);
            this.oLabelTextBox1.Name = "oLabelTextBox1";
            this.oLabelTextBox1.ReadOnly = true;
            this.oLabelTextBox1.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox1.TabIndex = 0;
            this.oLabelTextBox1.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox1.Value = "--";
            // 
            // oLabelTextBox2
            // 
            this.oLabelTextBox2.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox2.LabelText = "证券名称：";
            this.oLabelTextBox2.Location = new System.Drawing.Point(12, 43);
            this.oLabelTextBox2.Name = "oLabelTextBox2";
            this.oLabelTextBox2.ReadOnly = true;
            this.oLabelTextBox2.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox2.TabIndex = 1;
            this.oLabelTextBox2.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox2.Value = "--";
            // 
            // oLabelTextBox3
            // 
            this.oLabelTextBox3.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox3.LabelText = "是否止损：";
            this.oLabelTextBox3.Location = new System.Drawing.Point(12, 77);
            this.oLabelTextBox3.Name = "oLabelTextBox3";
            this.oLabelTextBox3.ReadOnly = true;
            this.oLabelTextBox3.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox3.TabIndex = 3;
            this.oLabelTextBox3.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox3.Value = "--";
            // 
            // oLabelTextBox4
            // 
            this.oLabelTextBox4.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox4.LabelText = "止损条件：";
            this.oLabelTextBox4.Location = new System.Drawing.Point(12, 111);
            this.oLabelTextBox4.Name = "oLabelTextBox4";
            this.oLabelTextBox4.ReadOnly = true;
            this.oLabelTextBox4.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox4.TabIndex = 4;
            this.oLabelTextBox4.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox4.Value = "--";
            // 
            // oLabelTextBox5
            // 
            this.oLabelTextBox5.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox5.LabelText = "浮动止损：";
            this.oLabelTextBox5.Location = new System.Drawing.Point(12, 145);
            this.oLabelTextBox5.Name = "oLabelTextBox5";
            this.oLabelTextBox5.ReadOnly = true;
            this.oLabelTextBox5.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox5.TabIndex = 5;
            this.oLabelTextBox5.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox5.Value = "--";
            // 
            // oLabelTextBox6
            // 
            this.oLabelTextBox6.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox6.LabelText = "有效时间：";
            this.oLabelTextBox6.Location = new System.Drawing.Point(299, 9);
            this.oLabelTextBox6.Name = "oLabelTextBox6";
            this.oLabelTextBox6.ReadOnly = true;
            this.oLabelTextBox6.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox6.TabIndex = 9;
            this.oLabelTextBox6.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox6.Value = "--";
            // 
            // oLabelTextBox7
            // 
            this.oLabelTextBox7.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox7.LabelText = "平仓价格：";
            this.oLabelTextBox7.Location = new System.Drawing.Point(299, 43);
            this.oLabelTextBox7.Name = "oLabelTextBox7";
            this.oLabelTextBox7.ReadOnly = true;
            this.oLabelTextBox7.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox7.TabIndex = 8;
            this.oLabelTextBox7.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox7.Value = "--";
            // 
            // oLabelTextBox8
            // 
            this.oLabelTextBox8.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox8.LabelText = "是否止盈：";
            this.oLabelTextBox8.Location = new System.Drawing.Point(299, 77);
            this.oLabelTextBox8.Name = "oLabelTextBox8";
            this.oLabelTextBox8.ReadOnly = true;
            this.oLabelTextBox8.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox8.TabIndex = 10;
            this.oLabelTextBox8.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox8.Value = "--";
            // 
            // oLabelTextBox9
            // 
            this.oLabelTextBox9.Font = new System.Drawing.Font("Arial", 9F);
            this.oLabelTextBox9.LabelText = "止盈条件：";
            this.oLabelTextBox9.Location = new System.Drawing.Point(299, 111);
            this.oLabelTextBox9.Name = "oLabelTextBox9";
            this.oLabelTextBox9.ReadOnly = true;
            this.oLabelTextBox9.Size = new System.Drawing.Size(220, 30);
            this.oLabelTextBox9.TabIndex = 11;
            this.oLabelTextBox9.TextBoxType = O.BizControl.BaseControl.TextBoxMode.Text;
            this.oLabelTextBox9.Value = "--";
            // 
            // PanelForStrageFu2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PanelForStrageFu2";
            this.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

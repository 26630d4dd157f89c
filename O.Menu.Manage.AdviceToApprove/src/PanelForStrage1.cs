/*
 * A read-only panel of six labelled boxes that shows one 沪深 scheme parameter of an advice: the
 * stock, the method, trigger price, amount and order price. InitializeComponent lays the boxes out
 * through NewBox, each showing "--" until setShszParams fills it from the parameter and the client
 * caches.
 */
using System;
using O.BizControl.BaseControl;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 交易条件---- 沪深实盘
    /// -固定投资比例法
    /// --仓位建议法
    /// </summary>
    public class PanelForStrage1 : OUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private OPanel oPanel1;
        private OLabelTextBox oLabelTextBox1;
        private OLabelTextBox oLabelTextBox2;
        private OLabelTextBox oLabelTextBox3;
        private OLabelTextBox oLabelTextBox4;
        private OLabelTextBox oLabelTextBox5;
        private OLabelTextBox oLabelTextBox6;

        public PanelForStrage1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the panel from one scheme parameter. AdvType '1' is 固定投资比例法 and any other
        /// value ('3') is shown as 仓位建议法; the order price is written as in PanelForStrage3.
        /// </summary>
        public void setShszParams(jy_oadvise_advschemeparam result)
        {
            oLabelTextBox1.Value = result.ReportCode;
            oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo).StockName;
            // (char)(1 + '0') is the character '1'.
            oLabelTextBox3.Value = result.AdvType == ((char)(1 + '0')) ? "固定投资比例法" : "仓位建议法";
            oLabelTextBox4.Value = result.TriggerPrice.ToString();
            oLabelTextBox5.Value = result.EntrustAmount.ToString();
            // The price-type name from dictionary 400008 prefixes the value. For type '2' the
            // price follows with 元, for example the name then "10.5元". For '3' the interval
            // follows with 个股差. Any other type leaves box 6 unchanged: "--" on a fresh panel, or
            // the text of the advice shown before.
            String algoEntrustPriceType = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400008, result.AlgoEntrustPriceType.ToString()).SubDicName;
            if (result.AlgoEntrustPriceType == ((char)(2 + '0')))
            {
                oLabelTextBox6.Value = algoEntrustPriceType + result.EntrustPrice.ToString() + "元";
            }
            else if (result.AlgoEntrustPriceType == ((char)(3 + '0')))
            {
                oLabelTextBox6.Value = algoEntrustPriceType + result.AlgoEntrustPriceInterval.ToString() + "个股差";
            }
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
        /// Boxes at x 12 form the left column and those at x 299 the right, in rows at y 13, 51 and
        /// 91.
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new OPanel();
            this.oLabelTextBox1 = NewBox("证券代码：", 12, 13, 0);
            this.oLabelTextBox2 = NewBox("证券名称：", 12, 51, 1);
            this.oLabelTextBox3 = NewBox("建议方法：", 12, 91, 2);
            this.oLabelTextBox4 = NewBox("触发价格：", 299, 13, 3);
            this.oLabelTextBox5 = NewBox("委托数量：", 299, 51, 4);
            this.oLabelTextBox6 = NewBox("委托价格：", 299, 91, 5);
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
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.TabIndex = 0;
            // 
            // PanelForStrage1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Name = "PanelForStrage1";
            this.Size = new System.Drawing.Size(1078, 290);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>A read-only box of the panel, showing "--" until it is filled.</summary>
        private static OLabelTextBox NewBox(string labelText, int x, int y, int tabIndex)
        {
            // Name runs oLabelTextBox1 to oLabelTextBox6 from tab index 0 to 5, matching the
            // fields that hold them.
            return new OLabelTextBox
            {
                Font = new System.Drawing.Font("Arial", 9F),
                LabelText = labelText,
                Location = new System.Drawing.Point(x, y),
                Name = "oLabelTextBox" + (tabIndex + 1),
                ReadOnly = true,
                Size = new System.Drawing.Size(220, 30),
                TabIndex = tabIndex,
                TextBoxType = TextBoxMode.String,
                Value = "--"
            };
        }
    }
}

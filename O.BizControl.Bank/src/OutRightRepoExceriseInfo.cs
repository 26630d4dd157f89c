/*
 * A WinForms user control that shows a bond's issuer and investor option terms for one market
 * number and report code. StockChange blanks every value label to "-", stores the new key and
 * starts a lookup through AsyncManager; RefreshView restarts that lookup for the stored key.
 * GetBondInfo reads the bond record from the client cache into bondInfo and passes Refresh to the
 * manager's CallView, and Refresh fills the labels from that record. Exceptions from the manager
 * reach FailHandle, which moves to the control's thread before showing them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using O.BizControl.Interface;
using O.BizControl.Print;
using O.BizControl.BaseControl;
using O.BizCommon.BizDefine;
using O.Common.ViewControl;
using O.Common.GlobalContext;
using O.Common.BusinessDefine;
using O.Common.Thread;
using O.Common.LogicService;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class OutRightRepoExceriseInfo : OUserControl
    {
    	/// <summary>
    	/// Market number and report code together form the lookup key; zero or empty means no bond
    	/// is selected.
    	/// </summary>
    	private  int _marketNo;
        private  string _reportCode;
	    /// <summary>
	    /// Last record read from the cache; null until a lookup finishes, and again after Reset.
	    /// </summary>
	    private  IBondQueryCache bondInfo;
        private AsyncManager _async;
        private IContainer components;
        private OPanel pnlChinaBond;
        private OPanel pnlRightPart;
        private OLabel oLabel2;
        private OPanel pnlLeftPart;
        private OLabel lblStartEndDateValue;
        private OLabel lblStartEndDateLabel;
        private OLabel lblInvestRightPriceValue;
        private OLabel lblInvestRightPriceLabel;
        private OLabel lblIssueRightPriceValue;
        private OLabel lblIssueRightPriceLabel;
        private OLabel lblInvestRightDateValue;
        private OLabel lblInvestRightDateLabel;
        private OLabel lblIssueRightDateValue;
        private OLabel lblIssueRightDateLabel;
        private OLabel lblInvestRightValue;
        private OLabel lblInvestRightLabel;
        private OLabel lblRateBasisValue;
        private OLabel lblRateBasisLabel;
        private OLabel lblIssueRightValue;
        private OLabel lblIssueRightLabel;
	
        public OutRightRepoExceriseInfo() 
        {
            _reportCode = string.Empty;
            InitializeComponent();
            if (O.Common.Public.FormHelper.IsDesignMode())
                return;
            // Skipped in the designer; at runtime the manager is given FailHandle as its exception
            // callback.
            _async = new AsyncManager(p => FailHandle(p));
        }
      

        #region 处理同步信息
        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void FailHandle(Exception ex) 
        {
            // A failure arriving after the control is closed is dropped instead of being shown
            // against a disposed control.
            if (IsDisposed || Disposing)
                return;
            // When called from another thread, the method reposts itself with BeginInvoke so the
            // message box opens on the control's thread.
            if (this.InvokeRequired) 
            {
                BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void AysncGetBondInfo()
        {
            // Stops a lookup still in flight before starting a new one, so only the latest request
            // is running.
            if (_async.IsRunning(GetBondInfo))
                _async.StopInvoke(GetBondInfo);
            _async.BeginInvoke(GetBondInfo);
        }
        #endregion

        #region 刷新
        /// <summary> 同步债券及证券信息 </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private  void GetBondInfo(AsyncContext context) 
        {
            bondInfo = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_marketNo, _reportCode, true);
            // The label updates in Refresh go through CallView instead of being made here.
            _async.CallView(Refresh);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [AutoRunGroup(AutoRunGroup.G2)]
        private  void Refresh() 
        {
            // A missing record leaves every label as Reset set it.
            if (bondInfo == null) {
                return;
            }
            // A zero type skips the issuer row, so its labels keep "-".
            if (bondInfo.PublisherOperationType != 0) 
            {
                lblIssueRightValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10074, bondInfo.PublisherOperationType.ToString(), false).SubDicName;
                lblIssueRightDateValue.Text = bondInfo.PublisherOperationType == '0' ? "-" : bondInfo.PublisherOperationDate.ToString("yyyy-MM-dd");
                lblIssueRightPriceValue.Text = bondInfo.PublisherOperationType == '0' ? "-" : bondInfo.PublisherOperationPrice.ToString();
                // Only type '2' shows a range, built as floor, "至", ceiling; a floor of 10 and a
                // ceiling of 50 give "10至50".
                lblRateBasisValue.Text = bondInfo.PublisherOperationType == '2' ? (bondInfo.BpFloor + "至" + bondInfo.BpCeiling) : "-";
            }
            if (bondInfo.InvestorOperationType != 0) 
            {
                lblInvestRightValue.Text = GContext.Get<IClientCacheReader>().Dictionary.GetPK(10072, bondInfo.InvestorOperationType.ToString(), false).SubDicName;
                if (bondInfo.InvestorOperationType != '0') 
                {
                    // A date of 0 or less leaves the date label at "-" from Reset.
                    if (bondInfo.InvestorOperationDate > 0) 
                    {
                        lblInvestRightDateValue.Text = bondInfo.InvestorOperationDate.ToString("yyyy-MM-dd");
                    }
                    lblInvestRightPriceValue.Text = bondInfo.InvestorOperationPrice.ToString();
                    // Type '1' shows the Zqhs begin and end dates under the caption "加息日期". Any
                    // other nonzero type shows the change period under "调整期".
                    if (bondInfo.InvestorOperationType == '1') 
                    {
                        lblStartEndDateLabel.Text = "加息日期";
                        lblStartEndDateValue.Text = bondInfo.ZqhsBegindate.ToString("yyyy-MM-dd") + "至" + bondInfo.ZqhsEnddate.ToString("yyyy-MM-dd");
                    }
                    else 
                    {
                        lblStartEndDateLabel.Text = "调整期";
                        lblStartEndDateValue.Text = bondInfo.ChangeBeginDate.ToString("yyyy-MM-dd") + "至" + bondInfo.ChangeEndDate.ToString("yyyy-MM-dd");
                    }
                }
            }
        }

          [MethodImpl(MethodImplOptions.NoInlining)]
        private  void Reset() 
        {
            // Clears the key, so RefreshView does nothing until StockChange sets a new one;
            // caption labels are left as they are.
            _marketNo = 0;
            _reportCode = string.Empty;
            bondInfo = null;
            lblIssueRightValue.Text = "-";
            lblIssueRightDateValue.Text = "-";
            lblIssueRightPriceValue.Text = "-";
            lblRateBasisValue.Text = "-";
            lblInvestRightValue.Text = "-";
            lblInvestRightDateValue.Text = "-";
            lblInvestRightPriceValue.Text = "-";
            lblStartEndDateValue.Text = "-";
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void RefreshView()
        {
            // Without a valid key there is nothing to look up.
            if (_marketNo <= 0 || string.IsNullOrEmpty(_reportCode))
                return;
            AysncGetBondInfo();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void StockChange(string reportCode, int marketNo)
        {
            // Reset runs first, so an invalid key leaves the control blank with no key stored.
            Reset();
            if (marketNo <= 0 || string.IsNullOrEmpty(reportCode))
                return;

            _reportCode = reportCode;
            _marketNo = marketNo;
            AysncGetBondInfo();
        }

        #endregion

        #region 窗体常规
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 30-pixel strip is docked left and the info panel fills the rest.
        /// Value labels start at "-", and caption labels start empty except the period caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlChinaBond = new OPanel();
            this.lblStartEndDateValue = new OLabel();
            this.lblStartEndDateLabel = new OLabel();
            this.lblInvestRightPriceValue = new OLabel();
            this.lblInvestRightPriceLabel = new OLabel();
            this.lblIssueRightPriceValue = new OLabel();
            this.lblIssueRightPriceLabel = new OLabel();
            this.lblInvestRightDateValue = new OLabel();
            this.lblInvestRightDateLabel = new OLabel();
            this.lblIssueRightDateValue = new OLabel();
            this.lblIssueRightDateLabel = new OLabel();
            this.lblInvestRightValue = new OLabel();
            this.lblInvestRightLabel = new OLabel();
            this.lblRateBasisValue = new OLabel();
            this.lblRateBasisLabel = new OLabel();
            this.lblIssueRightValue = new OLabel();
            this.lblIssueRightLabel = new OLabel();
            this.pnlRightPart = new OPanel();
            this.pnlLeftPart = new OPanel();
            this.oLabel2 = new OLabel();
            this.pnlChinaBond.SuspendLayout();
            this.pnlRightPart.SuspendLayout();
            this.pnlLeftPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlChinaBond
            // 
            this.pnlChinaBond.Controls.Add(this.lblStartEndDateValue);
            this.pnlChinaBond.Controls.Add(this.lblStartEndDateLabel);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightPriceValue);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightPriceLabel);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightPriceValue);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightPriceLabel);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightDateValue);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightDateLabel);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightDateValue);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightDateLabel);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightValue);
            this.pnlChinaBond.Controls.Add(this.lblInvestRightLabel);
            this.pnlChinaBond.Controls.Add(this.lblRateBasisValue);
            this.pnlChinaBond.Controls.Add(this.lblRateBasisLabel);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightValue);
            this.pnlChinaBond.Controls.Add(this.lblIssueRightLabel);
            this.pnlChinaBond.Dock = DockStyle.Fill;
            this.pnlChinaBond.Location = new Point(30, 0);
            this.pnlChinaBond.Margin = new Padding(0);
            this.pnlChinaBond.Name = "pnlChinaBond";
            this.pnlChinaBond.Size = new Size(595, 202);
            this.pnlChinaBond.TabIndex = 22;
            // 
            // lblStartEndDateValue
            // 
            this.lblStartEndDateValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblStartEndDateValue.Location = new Point(100, 92);
            this.lblStartEndDateValue.Name = "lblStartEndDateValue";
            this.lblStartEndDateValue.Size = new Size(208, 30);
            this.lblStartEndDateValue.TabIndex = 60;
            this.lblStartEndDateValue.Text = "-";
            this.lblStartEndDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblStartEndDateLabel
            // 
            this.lblStartEndDateLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblStartEndDateLabel.Location = new Point(6, 92);
            this.lblStartEndDateLabel.Name = "lblStartEndDateLabel";
            this.lblStartEndDateLabel.Size = new Size(95, 30);
            this.lblStartEndDateLabel.TabIndex = 59;
            this.lblStartEndDateLabel.Text = "加息日期";
            this.lblStartEndDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightPriceValue
            // 
            this.lblInvestRightPriceValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightPriceValue.Location = new Point(519, 65);
            this.lblInvestRightPriceValue.Name = "lblInvestRightPriceValue";
            this.lblInvestRightPriceValue.Size = new Size(127, 30);
            this.lblInvestRightPriceValue.TabIndex = 58;
            this.lblInvestRightPriceValue.Text = "-";
            this.lblInvestRightPriceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightPriceLabel
            // 
            this.lblInvestRightPriceLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightPriceLabel.Location = new Point(450, 65);
            this.lblInvestRightPriceLabel.Name = "lblInvestRightPriceLabel";
            this.lblInvestRightPriceLabel.Size = new Size(70, 30);
            this.lblInvestRightPriceLabel.TabIndex = 57;
            this.lblInvestRightPriceLabel.Text = "";
            this.lblInvestRightPriceLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightPriceValue
            // 
            this.lblIssueRightPriceValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightPriceValue.Location = new Point(519, 11);
            this.lblIssueRightPriceValue.Name = "lblIssueRightPriceValue";
            this.lblIssueRightPriceValue.Size = new Size(127, 30);
            this.lblIssueRightPriceValue.TabIndex = 56;
            this.lblIssueRightPriceValue.Text = "-";
            this.lblIssueRightPriceValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightPriceLabel
            // 
            this.lblIssueRightPriceLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightPriceLabel.Location = new Point(450, 11);
            this.lblIssueRightPriceLabel.Name = "lblIssueRightPriceLabel";
            this.lblIssueRightPriceLabel.Size = new Size(70, 30);
            this.lblIssueRightPriceLabel.TabIndex = 55;
            this.lblIssueRightPriceLabel.Text = "";
            this.lblIssueRightPriceLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightDateValue
            // 
            this.lblInvestRightDateValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightDateValue.Location = new Point(295, 65);
            this.lblInvestRightDateValue.Name = "lblInvestRightDateValue";
            this.lblInvestRightDateValue.Size = new Size(127, 30);
            this.lblInvestRightDateValue.TabIndex = 54;
            this.lblInvestRightDateValue.Text = "-";
            this.lblInvestRightDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightDateLabel
            // 
            this.lblInvestRightDateLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightDateLabel.Location = new Point(226, 65);
            this.lblInvestRightDateLabel.Name = "lblInvestRightDateLabel";
            this.lblInvestRightDateLabel.Size = new Size(70, 30);
            this.lblInvestRightDateLabel.TabIndex = 53;
            this.lblInvestRightDateLabel.Text = "";
            this.lblInvestRightDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightDateValue
            // 
            this.lblIssueRightDateValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightDateValue.Location = new Point(295, 11);
            this.lblIssueRightDateValue.Name = "lblIssueRightDateValue";
            this.lblIssueRightDateValue.Size = new Size(127, 30);
            this.lblIssueRightDateValue.TabIndex = 52;
            this.lblIssueRightDateValue.Text = "-";
            this.lblIssueRightDateValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightDateLabel
            // 
            this.lblIssueRightDateLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightDateLabel.Location = new Point(226, 11);
            this.lblIssueRightDateLabel.Name = "lblIssueRightDateLabel";
            this.lblIssueRightDateLabel.Size = new Size(70, 30);
            this.lblIssueRightDateLabel.TabIndex = 51;
            this.lblIssueRightDateLabel.Text = "";
            this.lblIssueRightDateLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInvestRightValue
            // 
            this.lblInvestRightValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightValue.Location = new Point(100, 65);
            this.lblInvestRightValue.Name = "lblInvestRightValue";
            this.lblInvestRightValue.Size = new Size(127, 30);
            this.lblInvestRightValue.TabIndex = 50;
            this.lblInvestRightValue.Text = "-";
            this.lblInvestRightValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInvestRightLabel
            // 
            this.lblInvestRightLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblInvestRightLabel.Location = new Point(6, 65);
            this.lblInvestRightLabel.Name = "lblInvestRightLabel";
            this.lblInvestRightLabel.Size = new Size(95, 30);
            this.lblInvestRightLabel.TabIndex = 49;
            this.lblInvestRightLabel.Text = "";
            this.lblInvestRightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRateBasisValue
            // 
            this.lblRateBasisValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblRateBasisValue.Location = new Point(100, 38);
            this.lblRateBasisValue.Name = "lblRateBasisValue";
            this.lblRateBasisValue.Size = new Size(127, 30);
            this.lblRateBasisValue.TabIndex = 48;
            this.lblRateBasisValue.Text = "-";
            this.lblRateBasisValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRateBasisLabel
            // 
            this.lblRateBasisLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblRateBasisLabel.Location = new Point(6, 38);
            this.lblRateBasisLabel.Name = "lblRateBasisLabel";
            this.lblRateBasisLabel.Size = new Size(95, 30);
            this.lblRateBasisLabel.TabIndex = 47;
            this.lblRateBasisLabel.Text = "";
            this.lblRateBasisLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIssueRightValue
            // 
            this.lblIssueRightValue.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightValue.Location = new Point(100, 11);
            this.lblIssueRightValue.Name = "lblIssueRightValue";
            this.lblIssueRightValue.Size = new Size(127, 30);
            this.lblIssueRightValue.TabIndex = 46;
            this.lblIssueRightValue.Text = "-";
            this.lblIssueRightValue.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblIssueRightLabel
            // 
            this.lblIssueRightLabel.DisableColorStyle = LblForeColorEnum.ContentText;
            this.lblIssueRightLabel.Location = new Point(6, 11);
            this.lblIssueRightLabel.Name = "lblIssueRightLabel";
            this.lblIssueRightLabel.Size = new Size(95, 30);
            this.lblIssueRightLabel.TabIndex = 45;
            this.lblIssueRightLabel.Text = "";
            this.lblIssueRightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pnlRightPart
            // 
            this.pnlRightPart.Controls.Add(this.pnlChinaBond);
            this.pnlRightPart.Controls.Add(this.pnlLeftPart);
            this.pnlRightPart.Dock = DockStyle.Fill;
            this.pnlRightPart.Location = new Point(0, 0);
            this.pnlRightPart.Name = "pnlRightPart";
            this.pnlRightPart.Size = new Size(625, 202);
            this.pnlRightPart.TabIndex = 4;
            // 
            // pnlLeftPart
            // 
            this.pnlLeftPart.BackColorStyle = PnlBackColorEnum.TitleBack;
            this.pnlLeftPart.BorderColorStyle = PnlBorderColorEnum.RightBorder;
            this.pnlLeftPart.Controls.Add(this.oLabel2);
            this.pnlLeftPart.Dock = DockStyle.Left;
            this.pnlLeftPart.Location = new Point(0, 0);
            this.pnlLeftPart.Name = "pnlLeftPart";
            this.pnlLeftPart.Size = new Size(30, 202);
            this.pnlLeftPart.TabIndex = 3;
            // 
            // oLabel2
            // 
            this.oLabel2.Dock = DockStyle.Top;
            this.oLabel2.Font = new Font("", 9F);
            this.oLabel2.ForeColorStyle = LblForeColorEnum.ContentText;
            this.oLabel2.Location = new Point(0, 0);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new Size(30, 150);
            this.oLabel2.TabIndex = 23;
            this.oLabel2.Text = "";
            this.oLabel2.TextAlign = ContentAlignment.TopCenter;
            // 
            // OutRightRepoExceriseInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlRightPart);
            this.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "OutRightRepoExceriseInfo";
            this.Size = new Size(625, 202);
            this.pnlChinaBond.ResumeLayout(false);
            this.pnlRightPart.ResumeLayout(false);
            this.pnlLeftPart.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


   	}
}

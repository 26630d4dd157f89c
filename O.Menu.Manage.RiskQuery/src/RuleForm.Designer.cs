using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
namespace O.Menu.Manage.RiskQuery
{
    partial class RuleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTips = new O.BizControl.BaseControl.OPanel();
            this.pbNotice = new O.BizControl.BaseControl.OPictureBox();
            this.lblTips = new O.BizControl.BaseControl.OLabel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlBottom = new O.BizControl.BaseControl.OPanel();
            this.btnGo = new O.BizControl.BaseControl.OFlatButton();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButton();
            this.remark_short = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtValue = new O.BizControl.BaseControl.OLabelTextBox();
            this.market_no = new O.BizControl.BaseControl.OLabelTextBox();
            this.asset_id = new O.BizControl.BaseControl.OLabelTextBox();
            this.rule_type = new O.BizControl.BaseControl.OLabelTextBox();
            this.fund_id = new O.BizControl.BaseControl.OLabelTextBox();
            this.set_value = new O.BizControl.BaseControl.OLabelTextBox();
            this.entrust_price = new O.BizControl.BaseControl.OLabelTextBox();
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.rule_summary = new O.BizControl.BaseControl.OLabelTextBox();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.entrust_amount = new O.BizControl.BaseControl.OLabelTextBox();
            this.entrust_direction = new O.BizControl.BaseControl.OLabelTextBox();
            this.rule_id = new O.BizControl.BaseControl.OLabelTextBox();
            this.compare_direction = new O.BizControl.BaseControl.OLabelTextBox();
            this.warn_operation = new O.BizControl.BaseControl.OLabelTextBox();
            this.gvTrade = new O.BizControl.GridControls.OGridView();
            this.gcTrade = new O.BizControl.GridControls.OGridControl();
            this.secu_name = new O.BizControl.BaseControl.OLabelTextBox();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.pnlTips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotice)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrade)).BeginInit();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTips
            // 
            this.pnlTips.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.MaskedArea;
            this.pnlTips.Controls.Add(this.pbNotice);
            this.pnlTips.Controls.Add(this.lblTips);
            this.pnlTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTips.Location = new System.Drawing.Point(0, 33);
            this.pnlTips.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTips.Name = "pnlTips";
            this.pnlTips.Size = new System.Drawing.Size(1013, 35);
            this.pnlTips.TabIndex = 21;
            // 
            // pbNotice
            // 
            this.pbNotice.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.PureColor;
            this.pbNotice.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.Separate;
            this.pbNotice.Location = new System.Drawing.Point(15, 8);
            this.pbNotice.Name = "pbNotice";
            this.pbNotice.Size = new System.Drawing.Size(16, 16);
            this.pbNotice.TabIndex = 4;
            this.pbNotice.TabStop = false;
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.USE_NORMAL_INFO;
            this.lblTips.Location = new System.Drawing.Point(34, 6);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(972, 24);
            this.lblTips.TabIndex = 3;
            this.lblTips.Text = "安全规则系统检测到您此次操作将导致净值不安全，具体规则为：";
            this.lblTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(30, 106);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(953, 1);
            this.oSeparateLabel1.TabIndex = 21;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnGo);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 420);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1013, 50);
            this.pnlBottom.TabIndex = 22;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnGo.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Confirm_2;
            this.btnGo.Font = new System.Drawing.Font("宋体", 10F);
            this.btnGo.Location = new System.Drawing.Point(833, 10);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(79, 30);
            this.btnGo.TabIndex = 17;
            this.btnGo.Text = "&确 认";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Cancel_1;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(920, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "&取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // remark_short
            // 
            this.remark_short.Font = new System.Drawing.Font("宋体", 9F);
            this.remark_short.LabelText = "备注";
            this.remark_short.LabelWidth = 58;
            this.remark_short.Location = new System.Drawing.Point(27, 188);
            this.remark_short.Margin = new System.Windows.Forms.Padding(0);
            this.remark_short.Name = "remark_short";
            this.remark_short.ReadOnly = true;
            this.remark_short.Size = new System.Drawing.Size(955, 28);
            this.remark_short.TabIndex = 12;
            this.remark_short.TabStop = false;
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("宋体", 9F);
            this.txtValue.LabelText = "指标值";
            this.txtValue.LabelWidth = 58;
            this.txtValue.Location = new System.Drawing.Point(27, 63);
            this.txtValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(230, 28);
            this.txtValue.TabIndex = 8;
            this.txtValue.TabStop = false;
            // 
            // market_no
            // 
            this.market_no.Font = new System.Drawing.Font("宋体", 9F);
            this.market_no.LabelText = "交易市场";
            this.market_no.LabelWidth = 58;
            this.market_no.Location = new System.Drawing.Point(511, 154);
            this.market_no.Margin = new System.Windows.Forms.Padding(0);
            this.market_no.Name = "market_no";
            this.market_no.ReadOnly = true;
            this.market_no.Size = new System.Drawing.Size(230, 28);
            this.market_no.TabIndex = 3;
            this.market_no.TabStop = false;
            // 
            // asset_id
            // 
            this.asset_id.Font = new System.Drawing.Font("宋体", 9F);
            this.asset_id.LabelText = "单元";
            this.asset_id.LabelWidth = 58;
            this.asset_id.Location = new System.Drawing.Point(269, 154);
            this.asset_id.Margin = new System.Windows.Forms.Padding(0);
            this.asset_id.Name = "asset_id";
            this.asset_id.ReadOnly = true;
            this.asset_id.Size = new System.Drawing.Size(230, 28);
            this.asset_id.TabIndex = 11;
            this.asset_id.TabStop = false;
            // 
            // rule_type
            // 
            this.rule_type.Font = new System.Drawing.Font("宋体", 9F);
            this.rule_type.LabelText = "规则类型";
            this.rule_type.LabelWidth = 58;
            this.rule_type.Location = new System.Drawing.Point(269, 30);
            this.rule_type.Margin = new System.Windows.Forms.Padding(0);
            this.rule_type.Name = "rule_type";
            this.rule_type.ReadOnly = true;
            this.rule_type.Size = new System.Drawing.Size(230, 28);
            this.rule_type.TabIndex = 0;
            this.rule_type.TabStop = false;
            // 
            // fund_id
            // 
            this.fund_id.Font = new System.Drawing.Font("宋体", 9F);
            this.fund_id.LabelText = "基金公司";
            this.fund_id.LabelWidth = 58;
            this.fund_id.Location = new System.Drawing.Point(27, 154);
            this.fund_id.Margin = new System.Windows.Forms.Padding(0);
            this.fund_id.Name = "fund_id";
            this.fund_id.ReadOnly = true;
            this.fund_id.Size = new System.Drawing.Size(230, 28);
            this.fund_id.TabIndex = 10;
            this.fund_id.TabStop = false;
            // 
            // set_value
            // 
            this.set_value.Font = new System.Drawing.Font("宋体", 9F);
            this.set_value.LabelText = "规则设定";
            this.set_value.LabelWidth = 58;
            this.set_value.Location = new System.Drawing.Point(511, 62);
            this.set_value.Margin = new System.Windows.Forms.Padding(0);
            this.set_value.Name = "set_value";
            this.set_value.ReadOnly = true;
            this.set_value.Size = new System.Drawing.Size(230, 28);
            this.set_value.TabIndex = 9;
            this.set_value.TabStop = false;
            // 
            // entrust_price
            // 
            this.entrust_price.Font = new System.Drawing.Font("宋体", 9F);
            this.entrust_price.LabelText = "委托价格";
            this.entrust_price.LabelWidth = 58;
            this.entrust_price.Location = new System.Drawing.Point(752, 122);
            this.entrust_price.Margin = new System.Windows.Forms.Padding(0);
            this.entrust_price.Name = "entrust_price";
            this.entrust_price.ReadOnly = true;
            this.entrust_price.Size = new System.Drawing.Size(230, 28);
            this.entrust_price.TabIndex = 7;
            this.entrust_price.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.FUNC;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0, 8, 0, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1013, 437);
            this.pnlMain.TabIndex = 4;
            // 
            // rule_summary
            // 
            this.rule_summary.Font = new System.Drawing.Font("宋体", 9F);
            this.rule_summary.LabelText = "规则摘要";
            this.rule_summary.LabelWidth = 58;
            this.rule_summary.Location = new System.Drawing.Point(511, 30);
            this.rule_summary.Margin = new System.Windows.Forms.Padding(0);
            this.rule_summary.Name = "rule_summary";
            this.rule_summary.ReadOnly = true;
            this.rule_summary.Size = new System.Drawing.Size(472, 28);
            this.rule_summary.TabIndex = 1;
            this.rule_summary.TabStop = false;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 419);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new System.Drawing.Size(1013, 1);
            this.oSeparateLabel2.TabIndex = 23;
            // 
            // entrust_amount
            // 
            this.entrust_amount.Font = new System.Drawing.Font("宋体", 9F);
            this.entrust_amount.LabelText = "委托数量";
            this.entrust_amount.LabelWidth = 58;
            this.entrust_amount.Location = new System.Drawing.Point(511, 122);
            this.entrust_amount.Margin = new System.Windows.Forms.Padding(0);
            this.entrust_amount.Name = "entrust_amount";
            this.entrust_amount.ReadOnly = true;
            this.entrust_amount.Size = new System.Drawing.Size(230, 28);
            this.entrust_amount.TabIndex = 6;
            this.entrust_amount.TabStop = false;
            // 
            // entrust_direction
            // 
            this.entrust_direction.Font = new System.Drawing.Font("宋体", 9F);
            this.entrust_direction.LabelText = "委托方向";
            this.entrust_direction.LabelWidth = 58;
            this.entrust_direction.Location = new System.Drawing.Point(269, 122);
            this.entrust_direction.Margin = new System.Windows.Forms.Padding(0);
            this.entrust_direction.Name = "entrust_direction";
            this.entrust_direction.ReadOnly = true;
            this.entrust_direction.Size = new System.Drawing.Size(230, 28);
            this.entrust_direction.TabIndex = 5;
            this.entrust_direction.TabStop = false;
            // 
            // rule_id
            // 
            this.rule_id.Font = new System.Drawing.Font("宋体", 9F);
            this.rule_id.LabelText = "规则编号";
            this.rule_id.LabelWidth = 58;
            this.rule_id.Location = new System.Drawing.Point(27, 30);
            this.rule_id.Margin = new System.Windows.Forms.Padding(0);
            this.rule_id.Name = "rule_id";
            this.rule_id.ReadOnly = true;
            this.rule_id.Size = new System.Drawing.Size(230, 28);
            this.rule_id.TabIndex = 13;
            this.rule_id.TabStop = false;
            // 
            // compare_direction
            // 
            this.compare_direction.Font = new System.Drawing.Font("宋体", 9F);
            this.compare_direction.LabelText = "关系";
            this.compare_direction.LabelWidth = 58;
            this.compare_direction.Location = new System.Drawing.Point(269, 62);
            this.compare_direction.Margin = new System.Windows.Forms.Padding(0);
            this.compare_direction.Name = "compare_direction";
            this.compare_direction.ReadOnly = true;
            this.compare_direction.Size = new System.Drawing.Size(230, 28);
            this.compare_direction.TabIndex = 20;
            this.compare_direction.TabStop = false;
            // 
            // warn_operation
            // 
            this.warn_operation.Font = new System.Drawing.Font("宋体", 9F);
            this.warn_operation.LabelText = "关系动作";
            this.warn_operation.LabelWidth = 58;
            this.warn_operation.Location = new System.Drawing.Point(752, 62);
            this.warn_operation.Margin = new System.Windows.Forms.Padding(0);
            this.warn_operation.Name = "warn_operation";
            this.warn_operation.ReadOnly = true;
            this.warn_operation.Size = new System.Drawing.Size(230, 28);
            this.warn_operation.TabIndex = 14;
            this.warn_operation.TabStop = false;
            // 
            // gvTrade
            // 
            this.gvTrade.GridControl = this.gcTrade;
            this.gvTrade.GridViewName = "gvTrade";
            this.gvTrade.Name = "gvTrade";
            this.gvTrade.RefreshDataAction = null;
            this.gvTrade.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvTrade_CustomDrawColumnHeader);
            this.gvTrade.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTrade_RowCellStyle);
            this.gvTrade.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvTrade_SelectionChanged);
            this.gvTrade.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvTrade_CustomColumnDisplayText);
            // 
            // gcTrade
            // 
            this.gcTrade.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gcTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTrade.DragSelectEnabled = false;
            this.gcTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTrade.HeaderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gcTrade.IsDrawBottomLine = false;
            this.gcTrade.IsDrawHeaderLine = true;
            this.gcTrade.Location = new System.Drawing.Point(0, 68);
            this.gcTrade.MainView = this.gvTrade;
            this.gcTrade.Name = "gcTrade";
            this.gcTrade.Size = new System.Drawing.Size(1013, 105);
            this.gcTrade.TabIndex = 1;
            this.gcTrade.TabStop = false;
            this.gcTrade.UseDisabledStatePainter = false;
            this.gcTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTrade});
            // 
            // secu_name
            // 
            this.secu_name.Font = new System.Drawing.Font("宋体", 9F);
            this.secu_name.LabelText = "证券";
            this.secu_name.LabelWidth = 58;
            this.secu_name.Location = new System.Drawing.Point(27, 122);
            this.secu_name.Margin = new System.Windows.Forms.Padding(0);
            this.secu_name.Name = "secu_name";
            this.secu_name.ReadOnly = true;
            this.secu_name.Size = new System.Drawing.Size(230, 28);
            this.secu_name.TabIndex = 4;
            this.secu_name.TabStop = false;
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Controls.Add(this.remark_short);
            this.oPanel1.Controls.Add(this.txtValue);
            this.oPanel1.Controls.Add(this.market_no);
            this.oPanel1.Controls.Add(this.rule_summary);
            this.oPanel1.Controls.Add(this.asset_id);
            this.oPanel1.Controls.Add(this.rule_type);
            this.oPanel1.Controls.Add(this.fund_id);
            this.oPanel1.Controls.Add(this.set_value);
            this.oPanel1.Controls.Add(this.entrust_price);
            this.oPanel1.Controls.Add(this.entrust_amount);
            this.oPanel1.Controls.Add(this.entrust_direction);
            this.oPanel1.Controls.Add(this.rule_id);
            this.oPanel1.Controls.Add(this.compare_direction);
            this.oPanel1.Controls.Add(this.warn_operation);
            this.oPanel1.Controls.Add(this.secu_name);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel1.Location = new System.Drawing.Point(0, 173);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1013, 246);
            this.oPanel1.TabIndex = 19;
            // 
            // RuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 470);
            this.Controls.Add(this.gcTrade);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlTips);
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RuleForm";
            this.ShowIcon = false;
            this.Text = "安全指令";
            this.Shown += new System.EventHandler(this.RuleForm_Shown);
            this.pnlTips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNotice)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTrade)).EndInit();
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OFlatButton btnGo;
        private OFlatButton btnCancel;
        private OPanel pnlTips;
        private OLabel lblTips;
        private OLabelTextBox remark_short;
        private OLabelTextBox txtValue;
        private OLabelTextBox market_no;
        private OLabelTextBox asset_id;
        private OLabelTextBox rule_type;
        private OLabelTextBox fund_id;
        private OLabelTextBox set_value;
        private OLabelTextBox entrust_price;
        private OPanel pnlMain;
        private OLabelTextBox rule_summary;
        private OSeparateLabel oSeparateLabel2;
        private OLabelTextBox entrust_amount;
        private OLabelTextBox entrust_direction;
        private OLabelTextBox rule_id;
        private OLabelTextBox compare_direction;
        private OLabelTextBox warn_operation;
        private OGridView gvTrade;
        private OGridControl gcTrade;
        private OLabelTextBox secu_name;
        private OPanel pnlBottom;
        private OPictureBox pbNotice;
        private OSeparateLabel oSeparateLabel1;
        private OPanel oPanel1;

    }
}

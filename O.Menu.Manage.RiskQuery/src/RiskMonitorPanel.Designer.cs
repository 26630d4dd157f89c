namespace O.Menu.Manage.RiskQuery
{
    partial class RiskMonitorPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.oRiskMonitorPanel = new O.BizControl.BaseControl.OPanel();
            this.gcRiskMonitor = new O.BizControl.GridControls.OGridControl();
            this.gvRiskMonitor = new O.BizControl.GridControls.OGridView();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.ckbzero = new O.BizControl.BaseControl.OCheckBox();
            this.ckbnone = new O.BizControl.BaseControl.OCheckBox();
            this.ckbover2 = new O.BizControl.BaseControl.OCheckBox();
            this.ckbover1 = new O.BizControl.BaseControl.OCheckBox();
            this.oPanel3 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel5 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.lblContactRemark = new O.BizControl.BaseControl.OLabel();
            this.lblContactPhoneNo = new O.BizControl.BaseControl.OLabel();
            this.lblContactMobileNo = new O.BizControl.BaseControl.OLabel();
            this.lblContactName = new O.BizControl.BaseControl.OLabel();
            this.oLabel4 = new O.BizControl.BaseControl.OLabel();
            this.oLabel3 = new O.BizControl.BaseControl.OLabel();
            this.oLabel2 = new O.BizControl.BaseControl.OLabel();
            this.oLabel1 = new O.BizControl.BaseControl.OLabel();
            this.oPanel4 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.ckbwarnbox = new O.BizControl.BaseControl.OCheckBox();
            this.oRiskMonitorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRiskMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRiskMonitor)).BeginInit();
            this.oPanel2.SuspendLayout();
            this.oPanel3.SuspendLayout();
            this.oPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // oRiskMonitorPanel
            // 
            this.oRiskMonitorPanel.Controls.Add(this.gcRiskMonitor);
            this.oRiskMonitorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oRiskMonitorPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oRiskMonitorPanel.Location = new System.Drawing.Point(0, 0);
            this.oRiskMonitorPanel.Name = "oRiskMonitorPanel";
            this.oRiskMonitorPanel.Size = new System.Drawing.Size(777, 435);
            this.oRiskMonitorPanel.TabIndex = 0;
            // 
            // gcRiskMonitor
            // 
            this.gcRiskMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRiskMonitor.DragSelectEnabled = false;
            this.gcRiskMonitor.IsDrawBottomLine = false;
            gridLevelNode1.RelationName = "Level1";
            this.gcRiskMonitor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcRiskMonitor.Location = new System.Drawing.Point(0, 0);
            this.gcRiskMonitor.MainView = this.gvRiskMonitor;
            this.gcRiskMonitor.Margin = new System.Windows.Forms.Padding(0);
            this.gcRiskMonitor.Name = "gcRiskMonitor";
            this.gcRiskMonitor.Size = new System.Drawing.Size(777, 435);
            this.gcRiskMonitor.TabIndex = 0;
            this.gcRiskMonitor.UseDisabledStatePainter = false;
            this.gcRiskMonitor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRiskMonitor});
            // 
            // gvRiskMonitor
            // 
            this.gvRiskMonitor.GridControl = this.gcRiskMonitor;
            this.gvRiskMonitor.IsCustomSort = false;
            this.gvRiskMonitor.Name = "gvRiskMonitor";
            this.gvRiskMonitor.OFindControlView = null;
            this.gvRiskMonitor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRiskMonitor.RefreshDataAction = null;
            this.gvRiskMonitor.ImageCellClick += new System.EventHandler<O.BizControl.GridControls.ImageCellClickEventArgs>(this.fundTradeStatus_ImageCellClick);
            this.gvRiskMonitor.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvTrader_ImageCellCustomImage);
            this.gvRiskMonitor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvRiskMonitor_RowCellStyle);
            this.gvRiskMonitor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvRiskMonitor_FocusedRowChanged);
            this.gvRiskMonitor.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvRiskMonitor_CustomRowFilter);
            this.gvRiskMonitor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvRiskMonitor_CustomColumnDisplayText);
            this.gvRiskMonitor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvRiskMonitor_MouseMove);
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Panel背景I;
            this.oPanel2.Controls.Add(this.ckbwarnbox);
            this.oPanel2.Controls.Add(this.ckbzero);
            this.oPanel2.Controls.Add(this.ckbnone);
            this.oPanel2.Controls.Add(this.ckbover2);
            this.oPanel2.Controls.Add(this.ckbover1);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel2.Location = new System.Drawing.Point(0, 1);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(777, 25);
            this.oPanel2.TabIndex = 1;
            // 
            // ckbzero
            // 
            this.ckbzero.AutoSize = false;
            this.ckbzero.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.颜色I;
            this.ckbzero.Location = new System.Drawing.Point(422, 4);
            this.ckbzero.Name = "ckbzero";
            this.ckbzero.Size = new System.Drawing.Size(101, 19);
            this.ckbzero.TabIndex = 3;
            this.ckbzero.Text = "隐藏区间为零";
            this.ckbzero.UseVisualStyleBackColor = false;
            this.ckbzero.CheckedChanged += new System.EventHandler(this.ckbzero_CheckedChanged);
            // 
            // ckbnone
            // 
            this.ckbnone.AutoSize = false;
            this.ckbnone.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.颜色I;
            this.ckbnone.Location = new System.Drawing.Point(225, 4);
            this.ckbnone.Name = "ckbnone";
            this.ckbnone.Size = new System.Drawing.Size(185, 19);
            this.ckbnone.TabIndex = 2;
            this.ckbnone.Text = "只显示有预警的措施";
            this.ckbnone.UseVisualStyleBackColor = false;
            this.ckbnone.CheckedChanged += new System.EventHandler(this.ckbnone_CheckedChanged);
            // 
            // ckbover2
            // 
            this.ckbover2.AutoSize = false;
            this.ckbover2.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.颜色I;
            this.ckbover2.Location = new System.Drawing.Point(120, 4);
            this.ckbover2.Name = "ckbover2";
            this.ckbover2.Size = new System.Drawing.Size(93, 19);
            this.ckbover2.TabIndex = 1;
            this.ckbover2.Text = "显示二三级预警";
            this.ckbover2.UseVisualStyleBackColor = false;
            this.ckbover2.CheckedChanged += new System.EventHandler(this.ckbover2_CheckedChanged);
            // 
            // ckbover1
            // 
            this.ckbover1.AutoSize = false;
            this.ckbover1.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.颜色I;
            this.ckbover1.Location = new System.Drawing.Point(15, 4);
            this.ckbover1.Name = "ckbover1";
            this.ckbover1.Size = new System.Drawing.Size(93, 19);
            this.ckbover1.TabIndex = 0;
            this.ckbover1.Text = "显示一三级预警";
            this.ckbover1.UseVisualStyleBackColor = false;
            this.ckbover1.CheckedChanged += new System.EventHandler(this.ckbover1_CheckedChanged);
            // 
            // oPanel3
            // 
            this.oPanel3.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Panel背景I;
            this.oPanel3.Controls.Add(this.oSeparateLabel5);
            this.oPanel3.Controls.Add(this.oSeparateLabel4);
            this.oPanel3.Controls.Add(this.oSeparateLabel3);
            this.oPanel3.Controls.Add(this.lblContactRemark);
            this.oPanel3.Controls.Add(this.lblContactPhoneNo);
            this.oPanel3.Controls.Add(this.lblContactMobileNo);
            this.oPanel3.Controls.Add(this.lblContactName);
            this.oPanel3.Controls.Add(this.oLabel4);
            this.oPanel3.Controls.Add(this.oLabel3);
            this.oPanel3.Controls.Add(this.oLabel2);
            this.oPanel3.Controls.Add(this.oLabel1);
            this.oPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel3.Location = new System.Drawing.Point(0, 29);
            this.oPanel3.Name = "oPanel3";
            this.oPanel3.Size = new System.Drawing.Size(777, 25);
            this.oPanel3.TabIndex = 2;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Location = new System.Drawing.Point(554, 7);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.纵向;
            this.oSeparateLabel5.Size = new System.Drawing.Size(1, 12);
            this.oSeparateLabel5.TabIndex = 9;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Location = new System.Drawing.Point(375, 7);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.纵向;
            this.oSeparateLabel4.Size = new System.Drawing.Size(1, 12);
            this.oSeparateLabel4.TabIndex = 8;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Location = new System.Drawing.Point(185, 7);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.纵向;
            this.oSeparateLabel3.Size = new System.Drawing.Size(1, 12);
            this.oSeparateLabel3.TabIndex = 2;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // lblContactRemark
            // 
            this.lblContactRemark.AutoSize = true;
            this.lblContactRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContactRemark.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.颜色I;
            this.lblContactRemark.Location = new System.Drawing.Point(653, 8);
            this.lblContactRemark.Name = "lblContactRemark";
            this.lblContactRemark.Size = new System.Drawing.Size(17, 12);
            this.lblContactRemark.TabIndex = 7;
            this.lblContactRemark.Text = "无";
            // 
            // lblContactPhoneNo
            // 
            this.lblContactPhoneNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContactPhoneNo.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.颜色I;
            this.lblContactPhoneNo.Location = new System.Drawing.Point(260, 8);
            this.lblContactPhoneNo.Name = "lblContactPhoneNo";
            this.lblContactPhoneNo.Size = new System.Drawing.Size(109, 12);
            this.lblContactPhoneNo.TabIndex = 6;
            this.lblContactPhoneNo.Text = "无";
            // 
            // lblContactMobileNo
            // 
            this.lblContactMobileNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContactMobileNo.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.颜色I;
            this.lblContactMobileNo.Location = new System.Drawing.Point(450, 8);
            this.lblContactMobileNo.Name = "lblContactMobileNo";
            this.lblContactMobileNo.Size = new System.Drawing.Size(72, 12);
            this.lblContactMobileNo.TabIndex = 5;
            this.lblContactMobileNo.Text = "无";
            // 
            // lblContactName
            // 
            this.lblContactName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContactName.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.颜色I;
            this.lblContactName.Location = new System.Drawing.Point(91, 8);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(88, 12);
            this.lblContactName.TabIndex = 4;
            this.lblContactName.Text = "无";
            // 
            // oLabel4
            // 
            this.oLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel4.Location = new System.Drawing.Point(563, 8);
            this.oLabel4.Name = "oLabel4";
            this.oLabel4.Size = new System.Drawing.Size(97, 13);
            this.oLabel4.TabIndex = 3;
            this.oLabel4.Text = "产品负责人备注：";
            // 
            // oLabel3
            // 
            this.oLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel3.Location = new System.Drawing.Point(384, 8);
            this.oLabel3.Name = "oLabel3";
            this.oLabel3.Size = new System.Drawing.Size(67, 12);
            this.oLabel3.TabIndex = 2;
            this.oLabel3.Text = "联系人手机：";
            // 
            // oLabel2
            // 
            this.oLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel2.Location = new System.Drawing.Point(194, 8);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(67, 13);
            this.oLabel2.TabIndex = 1;
            this.oLabel2.Text = "联系人电话：";
            // 
            // oLabel1
            // 
            this.oLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oLabel1.Location = new System.Drawing.Point(13, 8);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(82, 14);
            this.oLabel1.TabIndex = 0;
            this.oLabel1.Text = "产品负责人：";
            // 
            // oPanel4
            // 
            this.oPanel4.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Panel背景I;
            this.oPanel4.Controls.Add(this.oPanel2);
            this.oPanel4.Controls.Add(this.oSeparateLabel1);
            this.oPanel4.Controls.Add(this.oSeparateLabel2);
            this.oPanel4.Controls.Add(this.oPanel3);
            this.oPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel4.Location = new System.Drawing.Point(0, 435);
            this.oPanel4.Name = "oPanel4";
            this.oPanel4.Size = new System.Drawing.Size(777, 54);
            this.oPanel4.TabIndex = 3;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.边框颜色Ⅲ;
            this.oSeparateLabel1.Size = new System.Drawing.Size(777, 1);
            this.oSeparateLabel1.TabIndex = 5;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 28);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.边框颜色Ⅲ;
            this.oSeparateLabel2.Size = new System.Drawing.Size(777, 1);
            this.oSeparateLabel2.TabIndex = 4;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // ckbwarnbox
            // 
            this.ckbwarnbox.AutoSize = false;
            this.ckbwarnbox.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.颜色I;
            this.ckbwarnbox.Location = new System.Drawing.Point(535, 4);
            this.ckbwarnbox.Name = "ckbwarnbox";
            this.ckbwarnbox.Size = new System.Drawing.Size(101, 19);
            this.ckbwarnbox.TabIndex = 4;
            this.ckbwarnbox.Text = "区间预警弹窗";
            this.ckbwarnbox.UseVisualStyleBackColor = false;
            this.ckbwarnbox.CheckedChanged += new System.EventHandler(this.ckbwarnbox_CheckedChanged);
            this.ckbwarnbox.VisibleChanged += new System.EventHandler(this.ckbwarnbox_VisibleChanged);
            // 
            // RiskMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.磨砂玻璃窗口色;
            this.Controls.Add(this.oRiskMonitorPanel);
            this.Controls.Add(this.oPanel4);
            this.Name = "RiskMonitorPanel";
            this.Size = new System.Drawing.Size(777, 489);
            this.oRiskMonitorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRiskMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRiskMonitor)).EndInit();
            this.oPanel2.ResumeLayout(false);
            this.oPanel3.ResumeLayout(false);
            this.oPanel3.PerformLayout();
            this.oPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private O.BizControl.BaseControl.OPanel oRiskMonitorPanel;
        private O.BizControl.GridControls.OGridControl gcRiskMonitor;
        private O.BizControl.GridControls.OGridView gvRiskMonitor;
        private O.BizControl.BaseControl.OPanel oPanel2;
        private O.BizControl.BaseControl.OCheckBox ckbnone;
        private O.BizControl.BaseControl.OCheckBox ckbover2;
        private O.BizControl.BaseControl.OCheckBox ckbover1;
        private O.BizControl.BaseControl.OPanel oPanel3;
        private O.BizControl.BaseControl.OLabel oLabel4;
        private O.BizControl.BaseControl.OLabel oLabel3;
        private O.BizControl.BaseControl.OLabel oLabel2;
        private O.BizControl.BaseControl.OLabel oLabel1;
        private O.BizControl.BaseControl.OPanel oPanel4;
        private O.BizControl.BaseControl.OLabel lblContactName;
        private O.BizControl.BaseControl.OLabel lblContactPhoneNo;
        private O.BizControl.BaseControl.OLabel lblContactMobileNo;
        private O.BizControl.BaseControl.OLabel lblContactRemark;
        private O.BizControl.BaseControl.OCheckBox ckbzero;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel4;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel5;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OCheckBox ckbwarnbox;
    }
}

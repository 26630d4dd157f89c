/*
 * Modal dialog that lists ErrorInfoEntity rows in a grid above a single 确认 button, which closes it
 * with OK.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.Print
{
  public  class ErrorInfoDialog : BaseControl.FlatForm
    {
      /// <summary>
      /// 模板不存在 错误消息
      /// </summary>
      public const string CNS_FILENOTEXIST = "模板文件不存在";

      private List<ErrorInfoEntity> _errorInfos;
      private GridControls.OGridControl grdErrorInfo;
      private GridControls.OGridView oGridView1;
      private BaseControl.OPanel oPanel1;
      private BaseControl.OFlatButton oFlatButton1;
      private BaseControl.OSeparateLabel oSeparateLabel1;
      private IContainer components = null;

      /// <summary>
      /// The list is only kept here; it is bound to the grid when the form loads.
      /// </summary>
      public ErrorInfoDialog(List<ErrorInfoEntity> errorInfos)
      {
          this.InitializeComponent();
          this._errorInfos = errorInfos;
      }

      protected override void OnLoad(EventArgs e)
      {
          // Binding before base.OnLoad means Load handlers already see the rows.
          this.grdErrorInfo.DataSource = this._errorInfos;
          base.OnLoad(e);
      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.grdErrorInfo = new GridControls.OGridControl();
          this.oGridView1 = new GridControls.OGridView();
          this.oPanel1 = new BaseControl.OPanel();
          this.oFlatButton1 = new BaseControl.OFlatButton();
          this.oSeparateLabel1 = new BaseControl.OSeparateLabel();
          ((ISupportInitialize)(this.grdErrorInfo)).BeginInit();
          ((ISupportInitialize)(this.oGridView1)).BeginInit();
          this.oPanel1.SuspendLayout();
          this.SuspendLayout();
          // 
          // grdErrorInfo
          // 
          this.grdErrorInfo.BottomLineColor = Color.Transparent;
          this.grdErrorInfo.Dock = DockStyle.Top;
          this.grdErrorInfo.Location = new Point(0, 33);
          this.grdErrorInfo.MainView = this.oGridView1;
          this.grdErrorInfo.Name = "grdErrorInfo";
          this.grdErrorInfo.Size = new Size(654, 299);
          this.grdErrorInfo.TabIndex = 0;
          this.grdErrorInfo.UseDisabledStatePainter = false;
          this.grdErrorInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oGridView1});
          // 
          // oGridView1
          // 
          this.oGridView1.GridControl = this.grdErrorInfo;
          this.oGridView1.Name = "oGridView1";
          this.oGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
          this.oGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
          this.oGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
          this.oGridView1.RefreshDataAction = null;
          // 
          // oPanel1
          // 
          this.oPanel1.Controls.Add(this.oFlatButton1);
          this.oPanel1.Dock = DockStyle.Fill;
          this.oPanel1.Location = new Point(0, 332);
          this.oPanel1.Name = "oPanel1";
          this.oPanel1.Size = new Size(654, 52);
          this.oPanel1.TabIndex = 1;
          // 
          // oFlatButton1
          // 
          this.oFlatButton1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
          this.oFlatButton1.ButtonStyleEx = BaseControl.FlatButtonStyleEx.Blue;
          this.oFlatButton1.DialogResult = DialogResult.OK;
          this.oFlatButton1.Font = new Font("Arial", 10F);
          this.oFlatButton1.Location = new Point(563, 11);
          this.oFlatButton1.Name = "oFlatButton1";
          this.oFlatButton1.Size = new Size(78, 30);
          this.oFlatButton1.TabIndex = 0;
          this.oFlatButton1.Text = "确认";
          // 
          // oSeparateLabel1
          // 
          this.oSeparateLabel1.Dock = DockStyle.Top;
          this.oSeparateLabel1.Location = new Point(0, 332);
          this.oSeparateLabel1.Name = "oSeparateLabel1";
          this.oSeparateLabel1.SeparateLine3 = BaseControl.OBorderColorStyle.Light;
          this.oSeparateLabel1.Size = new Size(654, 1);
          this.oSeparateLabel1.TabIndex = 2;
          this.oSeparateLabel1.UseBorderColorStyle = true;
          // 
          // ErrorInfoDialog
          // 
          this.AutoScaleDimensions = new SizeF(6F, 12F);
          this.AutoScaleMode = AutoScaleMode.Font;
          this.ClientSize = new Size(654, 384);
          this.Controls.Add(this.oSeparateLabel1);
          this.Controls.Add(this.oPanel1);
          this.Controls.Add(this.grdErrorInfo);
          this.Name = "ErrorInfoDialog";
          this.Text = "打印提示信息";
          ((ISupportInitialize)(this.grdErrorInfo)).EndInit();
          ((ISupportInitialize)(this.oGridView1)).EndInit();
          this.oPanel1.ResumeLayout(false);
          this.ResumeLayout(false);
      }
    }
}

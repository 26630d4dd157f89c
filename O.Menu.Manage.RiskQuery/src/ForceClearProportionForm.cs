/*
 * Shows a ForceClearFlatForm dialog that asks for a force-clear percentage, validates it when OK
 * is pressed and lets the caller read it as a float.
 */
using System;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.FrameControl;
using O.Common.LogicService;
using O.Common.Public;
using O.Common.Public.DataCache;

namespace O.Menu.Manage.RiskQuery
{
    public class ForceClearProportionForm : ForceClearFlatForm
    {
        private System.ComponentModel.IContainer components = null;
        private OLabelTextBox froceClearProportion;

        public ForceClearProportionForm()
        {
            this.InitializeComponent();
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
        }

        public float FroceClearProportion
        {
            get
            {
                // The text is parsed on each read. Validation on OK allows at most two integer
                // digits and two decimals, so "12.50" gives 12.5, while "100" is rejected.
                return float.Parse(froceClearProportion.Value);
            }
        }

        private void ForceClearProportionForm_Shown(object sender, EventArgs e)
        {
            // This runs on Shown, after the form is visible, so the focus reaches the box.
            froceClearProportion.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.froceClearProportion = new O.BizControl.BaseControl.OLabelTextBox();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(247, 162);
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.EnabledValidate = true;
            this._btnOk.Location = new System.Drawing.Point(159, 162);
            this._btnOk.ValidateGroup = "0";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // froceClearProportion
            // 
            this.froceClearProportion.AllowEmpty = false;
            this.froceClearProportion.CustomRegExp = "^(0*(([1-9]\\d?)?(\\.\\d{0,2})?))$";
            this.froceClearProportion.ErrorMessage = "强平调整比例必须为数字且两位小数!";
            this.froceClearProportion.Font = new System.Drawing.Font("宋体", 10F);
            this.froceClearProportion.IsFocusErrorControl = true;
            this.froceClearProportion.LabelText = "强平比例";
            this.froceClearProportion.LabelWidth = 100;
            this.froceClearProportion.Location = new System.Drawing.Point(59, 78);
            this.froceClearProportion.MaxLength = 6;
            this.froceClearProportion.MinLength = 1;
            this.froceClearProportion.Name = "txt_FORCECLEARPROPORTION";
            this.froceClearProportion.RegularMessage = "强平比例不能为空,且必须为0-99之间的数值！";
            this.froceClearProportion.RegularMode = HSUCF.Controls.RegularValidationMode.CustomRegex;
            this.froceClearProportion.Required = true;
            this.froceClearProportion.Size = new System.Drawing.Size(220, 30);
            this.froceClearProportion.TabIndex = 2;
            this.froceClearProportion.TextBoxUnit = "％";
            this._btnOk.SetValidateFailText(this.froceClearProportion, "强平调整比例必须为数字且两位小数!");
            this._btnOk.SetValidateGroup(this.froceClearProportion, "0");
            this.froceClearProportion.Value = "0.00";
            // 
            // ForceClearProportionForm
            // 
            this.AcceptButton = this._btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(342, 205);
            this.Controls.Add(this.froceClearProportion);
            this.Name = "ForceClearProportionForm";
            this.Text = "强平比例";
            this.Shown += new System.EventHandler(this.ForceClearProportionForm_Shown);
            this.Controls.SetChildIndex(this._btnOk, 0);
            this.Controls.SetChildIndex(this._btnCancel, 0);
            this.Controls.SetChildIndex(this.froceClearProportion, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Hosts a PrimaryConfirmPanel as a dialog for one BankInsEntity and turns the panel's outcome into
 * a DialogResult. The constructor only stores the entity. OnLoad wires the panel's events and
 * hands it the entity, so the panel is filled only at run time, once the form loads. Closing the
 * panel gives Cancel, and finishing the confirmation gives OK.
 */
using System;
using O.BizControl.BaseControl;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 一级市场　申购确认
    /// </summary>
    public class PrimaryConfirmForm : FlatForm
    {
        private BankInsEntity _insEntity;
        private System.ComponentModel.IContainer components;
        private PrimaryConfirmPanel primaryConfirmPanel;

        public PrimaryConfirmForm(BankInsEntity entity)
        {
            InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                // Kept until OnLoad, when the panel exists and can receive it.
                _insEntity = entity;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            primaryConfirmPanel.DialogClosed += CloseForm;
            primaryConfirmPanel.ConfirmFinishedEvent += ConfirmOk;
            // Handlers are attached before the panel receives the entity.
            primaryConfirmPanel.SetConfirmPanel(_insEntity);
        }

        private void CloseForm(object sender)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ConfirmOk(object sender, EventArgs args)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.primaryConfirmPanel = new PrimaryConfirmPanel();
            this.SuspendLayout();
            // 
            // primaryConfirmPanel
            // 
            this.primaryConfirmPanel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.primaryConfirmPanel.Location = new System.Drawing.Point(0, 33);
            this.primaryConfirmPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.primaryConfirmPanel.Name = "primaryConfirmPanel";
            this.primaryConfirmPanel.Size = new System.Drawing.Size(914, 258);
            this.primaryConfirmPanel.TabIndex = 0;
            // 
            // PrimaryConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 293);
            this.Controls.Add(this.primaryConfirmPanel);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PrimaryConfirmForm";
            this.Text = "PrimaryConfirmForm";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits the floating-rate settings of the shared RateExchangeTemplate.Instance in a modal-style
 * dialog. Instance creates the form once and builds a new one only after disposal. On load, the
 * dictionary combos are refreshed and then filled from the template. Confirm writes the values
 * back and sets DialogResult. Blank single-character codes are stored as DEFAULT_CHAR.
 */
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.Common.Public;
using System;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    public class IrsTemplateForm : FlatForm
    {
        /// <summary>
        /// 空白缺省字符，以其作为缺省值
        /// </summary>
        private const char DEFAULT_CHAR = '\0';
        /// <summary>
        /// Cached form returned by Instance. It is replaced when it is null or disposed.
        /// </summary>
        private static IrsTemplateForm templateForm;
        private System.ComponentModel.IContainer components;
        private OPanel pnlBtn;
        private ComboDictionary cbdRateType;
        private OPanel pnlFloat;
        private ComboDictionary cbdCalcMethod;
        private ComboDictionary cbdDayTypeFloat;
        private ComboDictionary cbdPayPeriodFloat;
        private ComboDictionary cbdRatePeriod;
        private OFlatButtonH30 btnCancel;
        private OLabelSeparatorLine oLabelSeparatorLine2;
        private OFlatButtonH30 btnConfirm;
        private OLabelTextBox txtTemplateName;

        #region ----单例-------
        /// <summary>
        /// Private, so forms are only obtained through Instance.
        /// </summary>
        private IrsTemplateForm()
        {
            InitializeComponent();
        }
        #endregion

        #region ----Form加载--------
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the template data is not loaded into the controls.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            InitViewData();
            InitView();
        }
        private void InitViewData()
        {
            // The lists are refreshed before InitView runs, so each combo already has its items
            // when its value is assigned.
            cbdRateType.RefreshData(); 
            cbdDayTypeFloat.RefreshData();
            cbdPayPeriodFloat.RefreshData();
            cbdCalcMethod.RefreshData();
            cbdRatePeriod.RefreshData();

            // Codes S, T, U and V are left out of the rate-type choices.
            cbdRateType.Excludes = "S,T,U,V";
        }
        private void InitView()
        {
            txtTemplateName.Value = RateExchangeTemplate.Instance.TemplateName;
            // Char fields are turned into one-character strings to match the combo values.
            cbdDayTypeFloat.Value = RateExchangeTemplate.Instance.FloatCalcStandard.ToString();
            cbdCalcMethod.Value = RateExchangeTemplate.Instance.FloatCalcMethod.ToString();
            cbdRateType.Value = RateExchangeTemplate.Instance.FloatRateType.ToString();
            cbdPayPeriodFloat.Value = RateExchangeTemplate.Instance.FloatPayPeriod;
            cbdRatePeriod.Value = RateExchangeTemplate.Instance.FloatResetRate;
        }
        #endregion

        #region ----公开方法-------
        /// <summary>
        /// 单例窗体对象
        /// </summary>
        public static IrsTemplateForm Instance
        {
            get
            {
                // Closing a form disposes it, so the next Instance call builds a fresh form
                // instead of returning a dead one.
                if (templateForm == null || templateForm.IsDisposed)
                {
                    templateForm = new IrsTemplateForm();
                }
                return templateForm;
            }
        }
        #endregion

        #region ----私有方法-------
        private void btnOK_Click(object sender, EventArgs e)
        {
            RateExchangeTemplate.Instance.TemplateName = txtTemplateName.Value;
            // Only the first character of each code is kept. For example, "AB" is stored as 'A',
            // and a blank value becomes '\0'.
            RateExchangeTemplate.Instance.FloatRateType = string.IsNullOrWhiteSpace(cbdRateType.Value) ? DEFAULT_CHAR : cbdRateType.Value[0];
            RateExchangeTemplate.Instance.FloatCalcMethod = string.IsNullOrWhiteSpace(cbdCalcMethod.Value) ? DEFAULT_CHAR : cbdCalcMethod.Value[0];
            RateExchangeTemplate.Instance.FloatCalcStandard = string.IsNullOrWhiteSpace(cbdDayTypeFloat.Value) ? DEFAULT_CHAR : cbdDayTypeFloat.Value[0];
            // Pay period and reset rate are stored as full strings, not single characters.
            RateExchangeTemplate.Instance.FloatPayPeriod = cbdPayPeriodFloat.Value;
            RateExchangeTemplate.Instance.FloatResetRate = cbdRatePeriod.Value;
            RateExchangeTemplate.Instance.FloatResetRate = cbdRatePeriod.Value;
            // Setting DialogResult ends a dialog shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        private void txtTemplateName_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Fails validation for a blank name, using the label text followed by the shared
            // ErrorNull resource text as the message.
            if (string.IsNullOrWhiteSpace(txtTemplateName.Value))
            {
                e.ErrorMessage = txtTemplateName.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// btnConfirm and txtTemplateName share the "TemplatFormValidate" group, which ties the
        /// name check to the confirm button.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBtn = new OPanel();
            btnConfirm = new OFlatButtonH30();
            txtTemplateName = new OLabelTextBox();
            btnCancel = new OFlatButtonH30();
            cbdRateType = new ComboDictionary();
            pnlFloat = new OPanel();
            oLabelSeparatorLine2 = new OLabelSeparatorLine();
            cbdRatePeriod = new ComboDictionary();
            cbdDayTypeFloat = new ComboDictionary();
            cbdPayPeriodFloat = new ComboDictionary();
            cbdCalcMethod = new ComboDictionary();
            pnlBtn.SuspendLayout();
            pnlFloat.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBtn
            // 
            pnlBtn.Controls.Add(btnConfirm);
            pnlBtn.Controls.Add(btnCancel);
            pnlBtn.Dock = DockStyle.Bottom;
            pnlBtn.Location = new System.Drawing.Point(0, 160);
            pnlBtn.Name = "pnlBtn";
            pnlBtn.Size = new System.Drawing.Size(550, 34);
            pnlBtn.TabIndex = 1;
            // 
            // btnConfirm
            // 
            btnConfirm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnConfirm.EButtonType = EButtonTypeH30.Blue;
            btnConfirm.EnabledValidate = true;
            btnConfirm.Font = new System.Drawing.Font("宋体", 10F);
            btnConfirm.Location = new System.Drawing.Point(377, 3);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new System.Drawing.Size(76, 30);
            btnConfirm.TabIndex = 0;
            btnConfirm.Text = "确定";
            btnConfirm.ValidateGroup = "TemplatFormValidate";
            btnConfirm.Click += new EventHandler(btnOK_Click);
            // 
            // txtTemplateName
            // 
            txtTemplateName.ErrorMessage = "浮息计算-模板名称为必填项";
            txtTemplateName.Font = new System.Drawing.Font("宋体", 10F);
            txtTemplateName.FontSizeType = BaseControl.FontSizeType.Big;
            txtTemplateName.LabelText = "模板名称";
            txtTemplateName.Location = new System.Drawing.Point(3, 20);
            txtTemplateName.Margin = new Padding(3, 2, 3, 2);
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.RegularMode = HSUCF.Controls.RegularValidationMode.EmptyValidation;
            txtTemplateName.Size = new System.Drawing.Size(250, 28);
            txtTemplateName.TabIndex = 0;
            btnConfirm.SetValidateFailText(txtTemplateName, "浮息计算-模板名称为必填项");
            btnConfirm.SetValidateGroup(txtTemplateName, "TemplatFormValidate");
            txtTemplateName.HSValidating += new EventHandler<HSUCF.Controls.HSValidatingEventArgs>(txtTemplateName_HSValidating);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.EButtonType = EButtonTypeH30.Red;
            btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            btnCancel.Location = new System.Drawing.Point(459, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(76, 30);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "取消";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // cbdRateType
            // 
            cbdRateType.DictionaryNo = 40403;
            cbdRateType.EnableLockMode = true;
            cbdRateType.Font = new System.Drawing.Font("宋体", 10F);
            cbdRateType.LabelText = "浮动利率类型";
            cbdRateType.Location = new System.Drawing.Point(285, 20);
            cbdRateType.Name = "cbdRateType";
            cbdRateType.Required = true;
            cbdRateType.Size = new System.Drawing.Size(250, 28);
            cbdRateType.TabIndex = 3;
            // 
            // pnlFloat
            // 
            pnlFloat.Controls.Add(txtTemplateName);
            pnlFloat.Controls.Add(oLabelSeparatorLine2);
            pnlFloat.Controls.Add(cbdRatePeriod);
            pnlFloat.Controls.Add(cbdDayTypeFloat);
            pnlFloat.Controls.Add(cbdPayPeriodFloat);
            pnlFloat.Controls.Add(cbdCalcMethod);
            pnlFloat.Controls.Add(cbdRateType);
            pnlFloat.Dock = DockStyle.Fill;
            pnlFloat.Location = new System.Drawing.Point(0, 33);
            pnlFloat.Name = "pnlFloat";
            pnlFloat.Size = new System.Drawing.Size(550, 127);
            pnlFloat.TabIndex = 2;
            // 
            // oLabelSeparatorLine2
            // 
            oLabelSeparatorLine2.Font = new System.Drawing.Font("宋体", 9F);
            oLabelSeparatorLine2.IsLineVisible = true;
            oLabelSeparatorLine2.LabelInterval = 0;
            oLabelSeparatorLine2.LabelText = "浮息计算";
            oLabelSeparatorLine2.LineInterval = 0;
            oLabelSeparatorLine2.LineLabelInterval = 0;
            oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            oLabelSeparatorLine2.LineStyle = O.BizControl.BaseControl.LineType.Solid;
            oLabelSeparatorLine2.Location = new System.Drawing.Point(15, 4);
            oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 14);
            oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 14);
            oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            oLabelSeparatorLine2.Size = new System.Drawing.Size(520, 14);
            oLabelSeparatorLine2.SkinType = SkinType.Big;
            oLabelSeparatorLine2.TabIndex = 24;
            oLabelSeparatorLine2.TabStop = false;
            // 
            // cbdRatePeriod
            // 
            cbdRatePeriod.DictionaryNo = 60114;
            cbdRatePeriod.EnableLockMode = true;
            cbdRatePeriod.Font = new System.Drawing.Font("宋体", 10F);
            cbdRatePeriod.LabelText = "利率期限";
            cbdRatePeriod.Location = new System.Drawing.Point(3, 88);
            cbdRatePeriod.Name = "cbdRatePeriod";
            cbdRatePeriod.Required = true;
            cbdRatePeriod.Size = new System.Drawing.Size(250, 28);
            cbdRatePeriod.TabIndex = 2;
            // 
            // cbdDayTypeFloat
            // 
            cbdDayTypeFloat.DictionaryNo = 40362;
            cbdDayTypeFloat.EnableLockMode = true;
            cbdDayTypeFloat.Font = new System.Drawing.Font("宋体", 10F);
            cbdDayTypeFloat.LabelText = "日期计算方式";
            cbdDayTypeFloat.Location = new System.Drawing.Point(285, 88);
            cbdDayTypeFloat.Name = "cbdDayTypeFloat";
            cbdDayTypeFloat.Required = true;
            cbdDayTypeFloat.Size = new System.Drawing.Size(250, 28);
            cbdDayTypeFloat.TabIndex = 5;
            // 
            // cbdPayPeriodFloat
            // 
            cbdPayPeriodFloat.DictionaryNo = 60067;
            cbdPayPeriodFloat.EnableLockMode = true;
            cbdPayPeriodFloat.Font = new System.Drawing.Font("宋体", 10F);
            cbdPayPeriodFloat.LabelText = "付息频率";
            cbdPayPeriodFloat.Location = new System.Drawing.Point(285, 54);
            cbdPayPeriodFloat.Name = "cbdPayPeriodFloat";
            cbdPayPeriodFloat.Required = true;
            cbdPayPeriodFloat.Size = new System.Drawing.Size(250, 28);
            cbdPayPeriodFloat.TabIndex = 4;
            // 
            // cbdCalcMethod
            // 
            cbdCalcMethod.DictionaryNo = 60068;
            cbdCalcMethod.EnableLockMode = true;
            cbdCalcMethod.Font = new System.Drawing.Font("宋体", 10F);
            cbdCalcMethod.LabelText = "计息方式";
            cbdCalcMethod.Location = new System.Drawing.Point(3, 54);
            cbdCalcMethod.Name = "cbdCalcMethod";
            cbdCalcMethod.Required = true;
            cbdCalcMethod.Size = new System.Drawing.Size(250, 28);
            cbdCalcMethod.TabIndex = 1;
            // 
            // IrsTemplateForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(550, 194);
            Controls.Add(pnlFloat);
            Controls.Add(pnlBtn);
            Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Name = "IrsTemplateForm";
            Text = "选择模板";
            pnlBtn.ResumeLayout(false);
            pnlFloat.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}

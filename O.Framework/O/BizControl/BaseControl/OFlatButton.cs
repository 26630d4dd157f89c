using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A flat button. With EnabledValidate it first raises HSValidating on the controls set in its
    /// ValidateGroup; the first refusal is shown and the click does not happen.
    /// </summary>
    public class OFlatButton : hsButton
    {
        private readonly Dictionary<Control, string> _validateGroups = new Dictionary<Control, string>();

        /// <summary>Texts shown when a control of the validate group refuses and names no reason itself.</summary>
        protected readonly Dictionary<Control, string> ValidateFailTexts = new Dictionary<Control, string>();
        private FlatButtonStyleEx _buttonStyleEx;

        public OFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            ButtonStyleEx = FlatButtonStyleEx.Default;
            ShowMessageBox = true;
        }

        public FlatButtonStyleEx ButtonStyleEx
        {
            get { return _buttonStyleEx; }
            set
            {
                _buttonStyleEx = value;
                bool filled = value == FlatButtonStyleEx.Highlight || value == FlatButtonStyleEx.Primary || value == FlatButtonStyleEx.Blue;
                BackColor = filled ? Color.FromArgb(38, 120, 221) : Color.White;
                ForeColor = filled ? Color.White : Color.FromArgb(51, 51, 51);
                FlatAppearance.BorderColor = filled ? Color.FromArgb(38, 120, 221) : Color.FromArgb(204, 204, 204);
            }
        }

        /// <summary>The button's place in a row of joined buttons.</summary>
        public RadioStyle RadioStyle { get; set; }

        /// <summary>Whether a refusal of the validate group is shown in a message box (else only focused).</summary>
        public bool ShowMessageBox { get; set; }

        /// <summary>The picture shown on the button (the stand-in skin draws none).</summary>
        public FlatButtonImageStyle ImageStyle { get; set; }

        /// <summary>Puts a control in a validate group ("" is a group too; null takes it out).</summary>
        public void SetValidateGroup(Control control, string group)
        {
            if (group == null)
                _validateGroups.Remove(control);
            else
                _validateGroups[control] = group;
        }

        /// <summary>The text shown when this control of the validate group refuses its value (where it names none itself).</summary>
        public void SetValidateFailText(Control control, string text)
        {
            ValidateFailTexts[control] = text;
        }

        protected override void OnClick(EventArgs e)
        {
            if (EnabledValidate && !ValidateControls()) return;
            base.OnClick(e);
        }

        private bool ValidateControls()
        {
            foreach (var pair in _validateGroups)
            {
                var control = pair.Key as IHSValidatingControl;
                if (control == null || pair.Value != ValidateGroup) continue;
                var result = control.RaiseHSValidating();
                if (!result.Result)
                {
                    string failText;
                    var message = string.IsNullOrEmpty(result.ErrorMessage) && ValidateFailTexts.TryGetValue(pair.Key, out failText) ? failText : result.ErrorMessage;
                    if (ShowMessageBox) OMsgBoxUtility.ShowTips(FindForm(), message, true);
                    pair.Key.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}

/*
 * Fixes the height at 30 and maps each EButtonType to a base look by the enum's declared order.
 * Kinds up to Stop are filled unless plain, and later kinds are filled only if their name is a
 * confirming one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>A 30-pixel-high flat button in one of the skin's looks.</summary>
    public class OFlatButtonH30 : OFlatButton
    {
        private EButtonTypeH30 _eButtonType;

        public OFlatButtonH30()
        {
            Height = 30;
        }

        public EButtonTypeH30 EButtonType
        {
            get { return _eButtonType; }
            set
            {
                _eButtonType = value;
                // Compares by declared position, so inserting members before Stop changes which
                // branch a kind takes.
                if (value > EButtonTypeH30.Stop)
                {
                    // The kinds after Stop: the confirming ones are filled, the others plain.
                    var name = value.ToString();
                    // Matching is exact and case-sensitive: OK is filled but Ok and Sure are not.
                    ButtonStyleEx = name == "Confirm" || name == "confirm" || name == "OK" || name == "Primary" || name == "Order" || name == "EOrder" || name == "Blue" || name == "下单"
                        ? FlatButtonStyleEx.Primary : FlatButtonStyleEx.Default;
                    return;
                }
                // Of the kinds up to Stop only 我的_灰 is plain; Orange_130 and 我的_强制平仓买买 then have
                // the blue fill and border replaced by orange.
                ButtonStyleEx = value == EButtonTypeH30.我的_灰 ? FlatButtonStyleEx.Normal : FlatButtonStyleEx.Primary;
                if (value == EButtonTypeH30.Orange_130 || value == EButtonTypeH30.我的_强制平仓买买)
                {
                    BackColor = Color.FromArgb(255, 128, 0);
                    FlatAppearance.BorderColor = BackColor;
                }
            }
        }
    }
}

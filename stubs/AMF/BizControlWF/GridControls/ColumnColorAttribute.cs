// Stand-in for AMF.BizControlWF.GridControls.ColumnColorAttribute (AMF host framework): the skin
// colours of the grid column showing a property, or that it shows rises red and falls green.
using System;
using AMF.ThemeWF.Skin;

namespace AMF.BizControlWF.GridControls
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnColorAttribute : Attribute
    {
        public ColumnColorAttribute(OSkinManager.ColorSetEnum foreColor, OSkinManager.ColorSetEnum backColor,
            OSkinManager.ColorSetEnum selectedForeColor, OSkinManager.ColorSetEnum selectedBackColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
            HasColors = true;
        }

        public ColumnColorAttribute(bool riseFallColor, bool zeroNormal)
        {
            RiseFallColor = riseFallColor;
        }

        public bool HasColors { get; private set; }
        public OSkinManager.ColorSetEnum ForeColor { get; private set; }
        public OSkinManager.ColorSetEnum BackColor { get; private set; }
        /// <summary>Whether positive values show in the rise colour and negative in the fall colour.</summary>
        public bool RiseFallColor { get; private set; }
    }
}

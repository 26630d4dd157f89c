using System;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>The skin colours of the grid column showing a property; Empty keeps the grid's own.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnColorAttribute : Attribute
    {
        /// <summary>The fore colour only; the back colour stays the grid's own.</summary>
        public ColumnColorAttribute(OSkinManager.ColorSetEnum foreColor)
            : this(foreColor, OSkinManager.ColorSetEnum.Empty, OSkinManager.ColorSetEnum.Empty, OSkinManager.ColorSetEnum.Empty)
        {
        }

        public ColumnColorAttribute(OSkinManager.ColorSetEnum foreColor, OSkinManager.ColorSetEnum backColor,
            OSkinManager.ColorSetEnum selectedForeColor, OSkinManager.ColorSetEnum selectedBackColor)
        {
            // The selected row keeps the grid's selection colours.
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public OSkinManager.ColorSetEnum ForeColor { get; private set; }
        public OSkinManager.ColorSetEnum BackColor { get; private set; }
    }
}

using System;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>The skin colours of the grid column showing a property; Empty keeps the grid's own.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnColorAttribute : Attribute
    {
        public ColumnColorAttribute(OSkinManager.ColorSetEnum foreColor = OSkinManager.ColorSetEnum.Empty, OSkinManager.ColorSetEnum backColor = OSkinManager.ColorSetEnum.Empty,
            OSkinManager.ColorSetEnum selectedForeColor = OSkinManager.ColorSetEnum.Empty, OSkinManager.ColorSetEnum selectedBackColor = OSkinManager.ColorSetEnum.Empty)
        {
            // The selected row keeps the grid's selection colours.
            ForeColor = foreColor;
            BackColor = backColor;
        }

        /// <summary>The cell's fore colour only.</summary>
        public ColumnColorAttribute(OSkinManager.ColorSetEnum foreColor)
        {
            ForeColor = foreColor;
        }

        public OSkinManager.ColorSetEnum ForeColor { get; private set; }
        public OSkinManager.ColorSetEnum BackColor { get; private set; }
    }
}

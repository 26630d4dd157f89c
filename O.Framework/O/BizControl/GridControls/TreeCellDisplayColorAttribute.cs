using System;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>Colours a tree-list cell by comparing its value with another property: up, flat or down colour.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TreeCellDisplayColorAttribute : Attribute
    {
        public TreeCellDisplayColorAttribute(string compareProperty, OSkinManager.ColorSetEnum up, OSkinManager.ColorSetEnum flat, OSkinManager.ColorSetEnum down)
        {
            CompareProperty = compareProperty;
            Up = up;
            Flat = flat;
            Down = down;
        }

        public string CompareProperty { get; private set; }
        public OSkinManager.ColorSetEnum Up { get; private set; }
        public OSkinManager.ColorSetEnum Flat { get; private set; }
        public OSkinManager.ColorSetEnum Down { get; private set; }
    }
}

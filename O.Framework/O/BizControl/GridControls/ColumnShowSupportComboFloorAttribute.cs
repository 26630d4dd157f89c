using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// Whether the column belongs to the combination level (true) or the asset-unit level (false)
    /// of the grid's columns: a user who does not work with combinations sees only the unit level.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowSupportComboFloorAttribute : Attribute
    {
        public ColumnShowSupportComboFloorAttribute(bool comboFloor)
        {
            ComboFloor = comboFloor;
        }

        public bool ComboFloor { get; private set; }
    }
}

using System;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The grid column is shown only when the operator's combination setting is this value: the
    /// combination column for operators who work with combinations, the asset unit column for the others.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowSupportComboFloorAttribute : Attribute
    {
        public ColumnShowSupportComboFloorAttribute(bool combiEnable)
        {
            CombiEnable = combiEnable;
        }

        public bool CombiEnable { get; private set; }
    }
}

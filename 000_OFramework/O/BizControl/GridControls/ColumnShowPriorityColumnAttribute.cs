using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column (an instruction's priority) is shown only when instruction priorities are in use.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowPriorityColumnAttribute : Attribute
    {
    }
}

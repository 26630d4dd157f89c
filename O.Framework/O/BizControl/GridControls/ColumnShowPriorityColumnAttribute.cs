using System;

namespace O.BizControl.GridControls
{
    /// <summary>The grid column of the property is shown first, left of the others.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnShowPriorityColumnAttribute : Attribute
    {
    }
}

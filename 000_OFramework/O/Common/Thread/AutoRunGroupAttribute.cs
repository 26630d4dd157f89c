using System;

namespace O.Common.Thread
{
    /// <summary>Marks a handler that a panel runs periodically with the group it runs in.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AutoRunGroupAttribute : Attribute
    {
        public AutoRunGroupAttribute(AutoRunGroup group)
        {
            Group = group;
        }

        public AutoRunGroup Group { get; private set; }
    }
}

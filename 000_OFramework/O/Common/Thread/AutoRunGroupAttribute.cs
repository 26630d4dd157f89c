using System;

namespace O.Common.Thread
{
    /// <summary>Marks a method that the host refreshes with its group.</summary>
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

using System;

namespace O.Common.Thread
{
    /// <summary>Names the AutoRunGroup of a method that runs as a recurring handler.</summary>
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

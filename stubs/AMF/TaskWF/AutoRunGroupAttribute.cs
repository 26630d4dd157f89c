// Stand-in for AMF.TaskWF.AutoRunGroupAttribute (AMF host framework): marks a timed task's group.
using System;

namespace AMF.TaskWF
{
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

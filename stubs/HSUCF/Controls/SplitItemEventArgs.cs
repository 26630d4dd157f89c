// Stand-in for HSUCF's SplitItemEventArgs: the item chosen from a split button's list.
using System;

namespace HSUCF.Controls
{
    public class SplitItemEventArgs : EventArgs
    {
        public SplitItemEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }
}

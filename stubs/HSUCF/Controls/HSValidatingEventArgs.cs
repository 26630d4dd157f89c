// Stand-in for HSUCF's validating event data: a handler clears Result and sets ErrorMessage to
// refuse the control's value.
using System;

namespace HSUCF.Controls
{
    public class HSValidatingEventArgs : EventArgs
    {
        public HSValidatingEventArgs()
        {
            Result = true;
            ErrorMessage = "";
        }

        public bool Result { get; set; }
        public string ErrorMessage { get; set; }
    }
}

using HSUCF.Controls;

namespace O.BizControl.BaseControl
{
    /// <summary>A control whose HSValidating event an OFlatButton raises before its click.</summary>
    public interface IHSValidatingControl
    {
        /// <summary>Raises HSValidating and answers its outcome.</summary>
        HSValidatingEventArgs RaiseHSValidating();
    }
}

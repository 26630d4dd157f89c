using System.Windows.Forms;

namespace O.BizControl.Common
{
    /// <summary>
    /// 滚动条
    /// </summary>
    public interface IOScrollBar
    {
        #region 属性
        /// <summary>
        /// 滚动条信息
        /// </summary>
		OScrollInfo ScrollInfo
        {
            // Read only; the caller reads scroll state through this property and cannot replace
            // it.
            get;
        }
        #endregion
    }
}

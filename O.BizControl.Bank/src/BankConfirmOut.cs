/*
 * Holds one confirmation outcome: an error number, error text, error path text, a confirmation
 * sequence number and a risk warning flag. The four properties marked Browsable(true) carry
 * captions and, for the three error fields, widths for grid columns.
 */
using System.Runtime.CompilerServices;
namespace O.BizControl.Bank
{
    public class BankConfirmOut
    {
        [System.ComponentModel.DisplayName("错误编号")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(60)]
        public int ErrorNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [System.ComponentModel.DisplayName("错误信息")]
        [O.BizControl.GridControls.ColumnWidth(120)]
        [System.ComponentModel.Browsable(true)]
        public string ErrorInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [System.ComponentModel.DisplayName("错误路径信息")]
        [System.ComponentModel.Browsable(true)]
        [O.BizControl.GridControls.ColumnWidth(120)]
        public string ErrorPathInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Unlike the three error columns, this one has no ColumnWidth attribute.
        /// </summary>
        [System.ComponentModel.DisplayName("成交序号")]
        [System.ComponentModel.Browsable(true)]
        public int ConfirmNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// This property has no display attributes at all, so it gets no caption or width.
        /// </summary>
        public char RiskWarningFlag { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}

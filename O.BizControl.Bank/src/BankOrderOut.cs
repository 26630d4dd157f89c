using System.ComponentModel;
using O.BizControl.GridControls;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 委托统计界面
    /// </summary>
    public class BankOrderOut
    {
        #region 界面显示
        /// <summary>
        /// 公司序号
        /// </summary>
        [Browsable(false)]
        public int CompanyId { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [Browsable(true), DisplayName("错误信息"), ColumnWidth(120)]
        public string ErrorInfo { get; set; }

        /// <summary>
        /// 错误编号
        /// </summary>
        [Browsable(true), DisplayName("错误编号"), ColumnWidth(60)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 指令批号
        /// </summary>
        [Browsable(true), DisplayName("指令批号")]
        public int InsBatchSerialNo { get; set; }

        /// <summary>
        /// 指令序号
        /// </summary>
        [Browsable(true), DisplayName("指令序号")]
        public int InsId { get; set; }

        /// <summary>
        /// 指令状态
        /// </summary>
        [Browsable(true), DisplayName("指令状态"), ColumnWidth(60), CellDictionary(310004)]
        public char InsStatus { get; set; }

        /// <summary>
        /// 指令证券
        /// </summary>
        [Browsable(true), DisplayName("指令证券"), ColumnWidth(60)]
        public int InsStockId { get; set; }

        /// <summary>
        /// 风险提示
        /// </summary>
        public char RiskWarningFlag { get; set; }
        #endregion
    }
}

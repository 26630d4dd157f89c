/*
 * Turns one result row of an instruction deal-info import into an error-report row. Browsable and
 * DisplayName choose which properties appear and under which headers, hiding the error file path,
 * security number and deal flag.
 */
using O.Common.LogicServiceEQ;
using O.EquityCommon;
using System.ComponentModel;

namespace O.Menu.Manage.InsTradeScreen
{
    public class DataImportOutEntity : IResultForm
    {
        /// <summary>
        /// 指令编号
        /// </summary>
        [Browsable(true), DisplayName("指令编号")]
        public int InsNum { get; set; }
        /// <summary>
        /// 错误编号
        /// </summary>
        [Browsable(true), DisplayName("错误编号")]
        public int ErrorNo { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        [Browsable(true), DisplayName("错误信息")]
        public string ErrorInfo { get; set; }
        /// <summary>
        /// 错误文件路径
        /// </summary>
        [Browsable(false)]
        public string ErrorPath { get; set; }

        /// <summary>
        /// 指令证券编号
        /// </summary>
        [Browsable(false), DisplayName("指令证券号")]
        public int InsStockID { get; set; }
        /// <summary>
        /// 成交录入标志
        /// </summary>
        [Browsable(false), DisplayName("成交录入标志")]
        public int DealFlag { get; set; }

        /// <summary>
        /// Copies the identifiers and error details from the service result. DealFlag is not set
        /// here, so it stays 0 until a caller assigns it.
        /// </summary>
        public DataImportOutEntity(jy_oimport_insdealinforesult entity)
        {
            // The result's InsId goes into InsNum, the visible instruction-number column.
            this.InsNum = entity.InsId;
            this.InsStockID = entity.InsStockId;
            this.ErrorInfo = entity.ErrorInfo;
            this.ErrorNo = entity.ErrorNo;
            this.ErrorPath = entity.ErrorPathinfo;
        }
    }
}

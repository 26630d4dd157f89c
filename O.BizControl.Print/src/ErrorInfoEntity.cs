/*
 * One grid row for the error dialog; the attributes set each column's header text and width.
 */
using System.ComponentModel;
using O.BizControl.GridControls;

namespace O.BizControl.Print
{
    public class ErrorInfoEntity
    {
        [ColumnWidth(250)]
        [DisplayName("信息名称")]
        public string ErrorName { get; set; }

        [ColumnWidth(400)]
        [DisplayName("详情")]
        public string ErrorInfo { get; set; }
    }
}

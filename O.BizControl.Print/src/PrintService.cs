/*
 * Static entry points for printing: a single template file with optional data, a batch of data
 * sets that each name their own template, or a grid's print preview. Both template calls create a
 * new RftDocumentPrint and store it in one static field, so each call replaces the instance kept
 * by the previous one.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraRichEdit;
using System.IO;
using System.Data;
using O.Common.GlobalContext;
using O.Common.Public;
using DevExpress.XtraRichEdit.API.Native;
using O.Common.Public.Extended;
using DevExpress.XtraGrid.Views.Grid;

namespace O.BizControl.Print
{
    /// <summary>
    /// 打印服务类
    /// </summary>
    public class PrintService
    {
        private static RftDocumentPrint _rftDoc;

        /// <summary>
        /// 单张模板打印
        /// </summary>
        /// <param name="filePath"> 文件路径</param>
        /// <param name="dataSet">读取额模板数据集(当filePath不为空时，该参数可选择性不传入)</param>
        public static void PrintRtfDocument(string filePath, DataSet dataSet = null )
        {
            // An empty or nonexistent path is logged and reported as an OException before any
            // print object is created.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                GContext.Get<ILogManager>().LogPublic("打印模块", "指定路径无打印模板。");
                throw new OException("指定路径无打印模板。", new Exception(), true);
            }
            _rftDoc = new RftDocumentPrint();
            _rftDoc.LoadTemplate(filePath, dataSet);
        }

        /// <summary>
        /// 读取打印模板格式化数据
        /// 批量打印调用
        /// </summary>
        /// <param name="dicModelDataSets"></param>
        public static void PrintAllRtfDocument(List<DataSet> dicModelDataSets)
        {
            _rftDoc = new RftDocumentPrint();
            _rftDoc.LoadTemplate(dicModelDataSets);
        }


        /// <summary>
        /// 网格打印预览
        /// </summary>
        /// <param name="printData">网格控件</param>
        public static void PrintGridView(GridView printData)
        {
            // A null grid is ignored without any message.
            if (printData != null)
                printData.ShowPrintPreview();
        }
    }
}

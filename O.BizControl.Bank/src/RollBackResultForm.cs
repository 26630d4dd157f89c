/*
 * Describes one row of a result grid. Attributes on each property give its column caption, width,
 * visibility, colour, font or lookup, and the stored values are plain ids, codes and error
 * details. The only computed column is Reslut, which reads ErrorNo and picks one of two resource
 * strings. Callers fill ErrorNo and ErrorInfo, and the row shows its outcome from them.
 */
using System;
using System.ComponentModel;
using O.BizControl.GridControls;
using O.Common.Skin;
using O.BizCommon.Cache;
using O.FixBizCommon;
using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    public class RollBackResultForm : IResultForm
    {
        private int mConfirmId;
        private string mReportCode;
        private string mStockName;
        private int mEntrustDirection;
        private int mFundId;
        private int mAssetId;
        private int mComboId;
        private int mInsId;
        private int mErrorNo;
        private string mErrorInfo;


        /// <summary>
        /// Leaves every field at its default, so a new instance has ErrorNo 0 and reports success
        /// until an error number is set.
        /// </summary>
        public RollBackResultForm()
        {

        }

        [DisplayName("成交确认序号")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [GridControls.ColumnFont(true)]
        public int ConfirmId { get => mConfirmId; set => mConfirmId = value; }

        [DisplayName("执行结果")]
        [CellCustomImage]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string Reslut
        {
            get
            {
                // Any nonzero ErrorNo, for example 5 or -1, gives the failure resource, while 0
                // gives the success resource. There is no setter, so this column always follows
                // ErrorNo.
                if (ErrorNo !=0)
                {
                    return global::O.BizControl.Bank.Properties.Resources.失败;
                }

                return global::O.BizControl.Bank.Properties.Resources.成功;
            }
        }

        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnColor(Common.Skin.OSkinManager.ColorSetEnum.Security)]
        [GridControls.ColumnFont(true)]
        public string ReportCode
        {
            get { return mReportCode; }
            set { mReportCode = value; }
        }

        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.ArrayDeep1)]
        public string StockName
        {
            get { return mStockName; }
            set { mStockName = value; }
        }

        /// <summary>
        /// Stored as a raw integer; the CellDictionary attribute, not this class, relates it to a
        /// shown value.
        /// </summary>
        [DisplayName("方向")]
        [Browsable(true)]
        [ColumnWidth(75)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        public int EntrustDirection
        {
            get { return mEntrustDirection; }
            set { mEntrustDirection = value; }
        }



        [DisplayName("产品")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellTranslate(typeof(IFundCacheTable), "FundName", new string[] { }, new Type[] { })]
        public int FundId
        {
            get { return mFundId; }
            set { mFundId = value; }
        }

        /// <summary>
        /// AssetId and ComboId pass opposite flags to ColumnShowSupportComboFloor; only the
        /// combination column gets true.
        /// </summary>
        [DisplayName("单元")]
        [Browsable(true)]
        [ColumnWidth(135)]
        [ColumnShowSupportComboFloor(false)]
        [CellTranslate(typeof(IAssetCacheTable), "AssetName", new string[] { }, new Type[] { })]
        public int AssetId
        {
            get { return mAssetId; }
            set { mAssetId = value; }
        }

        [DisplayName("组合")]
        [Browsable(true)]
        [ColumnWidth(150)]
        [ColumnShowSupportComboFloor(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { }, new Type[] { })]
        public int ComboId
        {
            get { return mComboId; }
            set { mComboId = value; }
        }

        /// <summary>
        /// Hidden like ErrorNo, though it still carries a ColumnWidth.
        /// </summary>
        [DisplayName("指令序号")]
        [Browsable(false)]
        [ColumnWidth(80)]
        public int InsId
        {
            get { return mInsId; }
            set { mInsId = value; }
        }

        /// <summary>
        /// Hidden from the grid by Browsable(false), yet it alone decides what Reslut shows.
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        public int ErrorNo
        {
            get { return mErrorNo; }
            set { mErrorNo = value; }
        }

        [DisplayName("返回信息")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.Message)]
        public string ErrorInfo
        {
            get { return mErrorInfo; }
            set { mErrorInfo = value; }
        }
    }
}

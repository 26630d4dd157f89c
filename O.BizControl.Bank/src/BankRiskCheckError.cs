using System;
using System.ComponentModel;
using O.BizControl.GridControls;
using O.BizControl.Bank.Properties;
using O.BizCommon.Cache;
using O.Common.Skin;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行系统的风控显示错误界面
    /// </summary>
    internal class BankRiskCheckError : FixBizCommon.IResultForm
    {
        /// <summary>
        /// 产品的标识编号[用于动态显示其他属性以及传递信息等]
        /// </summary>
        [DisplayName("产品编号")]
        [Browsable(false)]
        public int FundId { get; set; }

        /// <summary>
        ///单元的标识编号[用于动态显示其他属性以及传递信息等]
        /// </summary>
        [DisplayName("单元编号")]
        [Browsable(false)]
        public int AssetId { get; set; }

        /// <summary>
        /// 组合的标识编号[用于动态显示其他属性以及传递信息等]
        /// </summary>
        [DisplayName("组合编号")]
        [Browsable(false)]
        public int CombiId { get; set; }

        /// <summary>
        /// 基金(产品)名称
        /// </summary>
        [DisplayName("产品名称")]
        [Browsable(true)]
        [CellTranslate(typeof(BankRiskCheckError), typeof(IFundCacheTable), "FundName", new string[] { "FundId" }, new Type[] { })]
        [ColumnWidth(100, true)]
        public string FundName { get; set; }

        /// <summary>
        /// 基金(产品)的资产单元名称
        /// </summary>
        [DisplayName("单元名称")]
        [Browsable(true)]
        [CellTranslate(typeof(BankRiskCheckError), typeof(IAssetCacheTable), "AssetName", new string[] { "AssetId" }, new Type[] { })]
        [ColumnWidth(150, true)]
        [ColumnShowSupportComboFloor(false)]
        public string AssetName { get; set; }

        /// <summary>
        /// 组合的名称
        /// </summary>
        [DisplayName("组合名称")]
        [Browsable(true)]
        [CellTranslate(typeof(ICombiCacheTable), "CombiName", new string[] { "CombiId" }, new Type[] { })]
        [ColumnWidth(150, true)]
        [ColumnShowSupportComboFloor(true)]
        public string CombiName { get; set; }

        /// <summary>
        /// 风控的证券代码
        /// </summary>
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.委托标的)]
        public string StockCode { get; set; }

        /// <summary>
        /// 风控的证券名称
        /// </summary>
        [DisplayName("证券名称")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.委托标的代码)]
        public string StockName { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        [DisplayName("委托方向")]
        [Browsable(true)]
        [ColumnWidth(95, true)]
        [CellDictionary(610403, new string[] { }, new string[] { })]
        public int EntrustDirect { get; set; }

        /// <summary>
        /// 风控的数量
        /// </summary>
        [DisplayName("目标数量")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.指令数量)]
        public double TargetValue { get; set; }

        /// <summary>
        /// 风控的价格
        /// </summary>
        [DisplayName("指令价格")]
        [Browsable(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.指令价格限制)]
        public double LimitPrice { get; set; }

        /// <summary>
        /// 错误标识编号
        /// </summary>
        [DisplayName("错误编号")]
        [Browsable(false)]
        [ColumnColor(OSkinManager.ColorSetEnum.报警指标)]
        public int ErrorNo { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DisplayName("错误信息")]
        [Browsable(true)]
        [ColumnWidth(300, true)]
        [ColumnColor(OSkinManager.ColorSetEnum.报警指标)]
        public string ErrorInfo { get; set; }

        /// <summary>
        /// 错误路径
        /// </summary>
        [DisplayName("错误路径")]
        [Browsable(false)]
        public string ErrorPathInfo { get; set; }
    }
}

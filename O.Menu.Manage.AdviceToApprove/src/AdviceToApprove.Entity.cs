/*
 * Wraps cached investment-advice rows and their approval rows as grid view models. Each getter
 * reads the CacheItem supplied by CacheViewModel and, for display columns, turns codes into names
 * through the cache readers held in GContext. The attributes on each property decide whether it
 * becomes a column and how wide and coloured it is. Nothing is stored: every read looks the caches
 * up again, so values follow the current cache contents. The two futures lookups chain advice id
 * to advise-stock row to futures entrust, and advice id to advise to futures pre record;
 * InvestType and BusinessType try the entrust record first and fall back to the pre record.
 */
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using EquityCacheReader = O.BizCommon.EquityCache.IClientCacheReader;
using DerCacheReader = O.BizCommon.DerCache.IClientCacheReader;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 投资建议实体
    /// </summary>
    public class AdviceDetailEntity : CacheViewModel<IAdviseStockCache>
    {
        /// <summary>
        /// Hidden from the grid; every other property of this class reads through it, so CacheItem
        /// must be set before any getter is used.
        /// </summary>
        [DisplayName("缓存实体")]
        [Browsable(false)]
        public IAdviseStockCache AdviceDetailCacheModel
        {
            get { return this.CacheItem; }
        }

        [DisplayName("缓存实体")]
        [Browsable(false)]
        public IFutureEntrustCache FutrueEntrustCacheModel
        {
            get
            {
                // Takes all advise-stock rows for this advice id and keys the futures entrust
                // cache by the first row's EntrustSerialNo; at least one row must exist, since
                // indexing an empty list throws.
                List<IAdviseStockCache> adviceStockCache = GContext.Get<EquityCacheReader>().AdviseStock.Get1(this.AdviseId);
                // Evaluated anew on every read, so InvestType and BusinessType each repeat both
                // lookups.
                IFutureEntrustCache futrueEntrustCache = GContext.Get<DerCacheReader>().FutureEntrust.GetPK(adviceStockCache[0].EntrustSerialNo);
                return futrueEntrustCache;
            }
            
        }

        [DisplayName("缓存实体")]
        [Browsable(false)]
        public IFuturePreCache FutruePerCacheModel
        {
            get
            {
                // Goes through the advise record rather than the advise-stock rows: its
                // SchemeSerialNo is the key into the futures pre cache.
                IAdviseCache adviseCache = GContext.Get<EquityCacheReader>().Advise.GetPK(this.AdviseId);
                IFuturePreCache futurePreCache = GContext.Get<DerCacheReader>().FuturePre.GetPK(adviseCache.SchemeSerialNo);
                return futurePreCache;
            }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("编号")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int AdviseId
        {
            // Besides being a column, this value is the lookup key for both futures cache models
            // above.
            get { return this.AdviceDetailCacheModel.AdviseId; }
        }

        [Browsable(true)]
        [DisplayName("交易市场")]
        [ColumnWidth(80)]
        public string MarketNo 
        {
            // The numeric market number is turned into a string to key dictionary entry 610400,
            // and that entry's SubDicName is shown.
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(610400, this.AdviceDetailCacheModel.MarketNo.ToString()).SubDicName; }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.IdentifyNormalStockCode)]
        [DisplayName("证券代码")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string ReportCode
        {
            get { return this.AdviceDetailCacheModel.ReportCode; }
        }

        /// <summary>
        ///证券名称
        /// </summary>
        [Browsable(true)]
        [DisplayName("证券名称")]
        [ColumnWidth(80)]
        [ColumnColor(OSkinManager.ColorSetEnum.IdentifyNormalStockName)]
        public string StockName
        {
            get 
            {
                // Keyed by report code plus the raw market number from the cache item, not by the
                // translated MarketNo text of the column above.
                string stockName = GContext.Get<IClientCacheReader>().Stock.GetPK(this.ReportCode, this.AdviceDetailCacheModel.MarketNo).StockName;
                return stockName;
            }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        [EntrustDirectionCellColor()]
        [DisplayName("委托方向")]
        [Browsable(false)]
        public int EntrustDir
        {
            // Hidden raw code; the visible EntrustDirection column names this property in its
            // EntrustDirectionCellColor attribute, so a rename has to be mirrored there.
            get { return this.AdviceDetailCacheModel.EntrustDirection; }
        }


        /// <summary>
        /// 委托方向
        /// </summary>
        [Browsable(true)]
        [DisplayName("委托方向")]
        [EntrustDirectionCellColor("EntrustDir")]
        [ColumnWidth(80)]
        public String EntrustDirection
        {
            // The same direction code, translated through dictionary entry 610403 for display.
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, this.AdviceDetailCacheModel.EntrustDirection.ToString()).SubDicName; }
        }

        [DisplayName("建议价格")]
        [ColumnColor(OSkinManager.ColorSetEnum.IdentifyNormalStockName)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public String AdvisePrice
        {
            // Price, amount and balance are shown as plain ToString output with no number format
            // applied here.
            get { return this.AdviceDetailCacheModel.EntrustPrice.ToString(); }
        }

        [DisplayName("建议数量")]
        [ColumnColor(OSkinManager.ColorSetEnum.IdentifyNormalStockCode)]
        [Browsable(true)]
        [ColumnWidth(80)]
        public String AdviseAmount
        {
            get { return this.AdviceDetailCacheModel.EntrustAmount.ToString(); }
        }

        [ColumnColor(OSkinManager.ColorSetEnum.IdentifyNormalStockName)]
        [DisplayName("建议金额")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public String AdviseBalance
        {
            get { return this.AdviceDetailCacheModel.EntrustBalance.ToString(); }
        }

        #region other column

        /// <summary>
        /// 产品名称
        /// </summary>
        [ColumnWidth(170)]
        [DisplayName("产品名称")]
        [Browsable(true)]
        public string FundName
        {
            get
            {
                // Fund, asset and combination names below all resolve an id on the cache item
                // through their own primary-key cache.
                string fundName = GContext.Get<IClientCacheReader>().Fund.GetPK(this.AdviceDetailCacheModel.FundId).FundName;
                return fundName;
            }
        }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DisplayName("单元名称")]
        [Browsable(true)]
        [ColumnWidth(170)]
        public string AssetName
        {
            get
            {
                string assetName = GContext.Get<IClientCacheReader>().Asset.GetPK(this.AdviceDetailCacheModel.AssetId).AssetName;
                return assetName;
            }
        }

        /// <summary>
        /// 组合名称
        /// </summary>
        [DisplayName("组合名称")]
        [ColumnWidth(170)]
        [Browsable(true)]
        public string CombiName
        {
            get
            {
                string combiName = GContext.Get<IClientCacheReader>().Combi.GetPK(this.AdviceDetailCacheModel.CombiId).CombiName;
                return combiName;
            }
        }

        /// <summary>
        /// 投资类型
        /// </summary>
        [DisplayName("投资类型")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string InvestType
        {
            get
            {
                string investType = "";
                // The entrust record is tried first; a value that prints as the null character
                // counts as unset and sends the read to the pre record, e.g. entrust InvestType
                // '\0' and pre InvestType '1' gives the dictionary key "1".
                investType = FutrueEntrustCacheModel.InvestType.ToString();
                if (investType == "\0")
                {
                    investType = FutruePerCacheModel.InvestType.ToString();
                }
                // Whichever source won is translated through dictionary entry 40351.
                return GContext.Get<IClientCacheReader>().Dictionary.GetPK(40351, investType).SubDicName;
            }
        }

        /// <summary>
        /// 业务分类
        /// </summary>
        [ColumnWidth(80)]
        [DisplayName("业务分类")]
        [Browsable(true)]
        public string BusinessType
        {
            get
            {
                string businessType = "";
                // Same fallback as InvestType, applied to CmborderType.
                businessType = FutrueEntrustCacheModel.CmborderType.ToString();
                if (businessType == "\0")
                {
                    businessType = FutruePerCacheModel.CmborderType.ToString();
                }

                string businessTypeValue = "";
                // Only "0", "1" and "2" have labels; any other code, including a null character
                // left by both records, returns an empty string.
                switch (businessType)
                {
                    case "0":
                        businessTypeValue = "单腿";
                        break;
                    case "1":
                        businessTypeValue = "套利";
                        break;
                    case "2":
                        businessTypeValue = "移仓";
                        break;
                }
                return businessTypeValue;
            }
        }


        #endregion


        /// <summary>
        /// Left empty because every column is computed on demand from the cache item.
        /// </summary>
        public override void SetValue()
        {

        }
    }

    /// <summary>
    /// 审批明细实体
    /// </summary>
    public class AdviceApproveDetailEntity : CacheViewModel<IAdviseApproveCache>
    {
        /// <summary>
        /// Hidden from the grid; all approval columns read through it, so CacheItem must be set
        /// first.
        /// </summary>
        [Browsable(false)]
        [DisplayName("缓存实体")]
        public IAdviseApproveCache ApproveDetailCacheModel
        {
            get { return this.CacheItem; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DisplayName("编号")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public int AdviseId
        {
            get { return this.ApproveDetailCacheModel.AdviseId; }
        }

        /// <summary>
        /// 审批建议类型
        /// </summary>
        [DisplayName("建议类型")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string AdviceType
        {
            // AdviseType is translated through dictionary entry 90012.
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(90012, this.ApproveDetailCacheModel.AdviseType.ToString()).SubDicName; }
        }

        /// <summary>
        /// 审批顺序
        /// </summary>
        [DisplayName("审批顺序")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public int ApproveOrder
        {
            get { return this.ApproveDetailCacheModel.ApproveOrder; }
        }
        [Browsable(false)]
        public int ApprovePeopleId { get; set; }

        [Browsable(true)]
        [ColumnWidth(80)]
        [DisplayName("审批人")]
        public string ApprovePeopleName
        {
            get
            {
                // The approver name is resolved from the cache item's ApproveOperator through the
                // operator cache.
                string val = GContext.Get<IClientCacheReader>().Operator.GetPK(this.ApproveDetailCacheModel.ApproveOperator).OperatorName;
                return val;
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [DisplayName("审批日期")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateNumber, "{0:N2}")]
        public int ApproveDate
        {
            // Kept as an integer; the CellNumberDisplayFormat attribute makes the grid render it
            // as a date, as ApproveTime is rendered as a time.
            get { return this.ApproveDetailCacheModel.ApproveDate; }
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        [DisplayName("审批时间")]
        [Browsable(true)]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Time, "{0:N2}")]
        public int ApproveTime
        {
            get { return this.ApproveDetailCacheModel.ApproveTime; }
        }


        /// <summary>
        /// 审批类型
        /// </summary>
        [DisplayName("审批类型")]
        [Browsable(true)]
        [ColumnWidth(80)]
        public string ApproveType
        {
            // ApproveType and ApproveResult below use dictionary entries 710053 and 310003 in the
            // same way.
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(710053, this.ApproveDetailCacheModel.ApproveType.ToString()).SubDicName; }
        }

        /// <summary>
        /// 审批结果
        /// </summary>
        [DisplayName("审批结果")]
        [ColumnWidth(80)]
        [Browsable(true)]
        public string ApproveResult
        {
            get { return GContext.Get<IClientCacheReader>().Dictionary.GetPK(310003, this.ApproveDetailCacheModel.ApproveResult.ToString()).SubDicName; }
        }

        /// <summary>
        /// 审批原因
        /// </summary>
        [DisplayName("审批拒绝原因")]
        [Browsable(true)]
        [ColumnWidth(170)]
        public string ApproveRefuseReason
        {
            get { return this.ApproveDetailCacheModel.ApproveRefuseReason; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        [DisplayName("日期")]
        [ColumnWidth(80)]
        [CellNumberDisplayFormat(NumberDisplayFormat.DateNumber, "{0:N2}")]
        [Browsable(true)]
        public int Date
        {
            // The business date of the record, separate from ApproveDate.
            get { return this.ApproveDetailCacheModel.BusinessDate; }
        }

        /// <summary>
        /// Empty for the same reason as in AdviceDetailEntity: nothing is copied out of the cache
        /// item.
        /// </summary>
        public override void SetValue()
        {
            
        }
    }


}

/*
 * Defines the order data for a sell-side repo entrust, plus a shared settings object stored as
 * XML. The entity class mostly holds plain values. Two of its properties are computed on every
 * read: the current operator and the day count between the two settlement dates. The settings
 * object is built lazily, once per process. It is loaded from OutRightRepoInsParam.xml in the
 * application config folder, and any load failure falls back to fixed defaults. Save writes the
 * current values back to that same file.
 */
using System;
using O.BizCommon.FixCache;
using HSUCF.Control;
using O.Common.Thread;
using O.Common.LogicServiceFIX;
using O.Common.LogicService;
using O.Common.Public;
using HSUCF.Control.DevExpressEdit;
using DevExpress.XtraGrid;
using O.Common.GlobalContext;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 卖出回购委托实体
    /// </summary>
    public class OutRightRepoInputParamEntity
    {
        #region 获取或者赋值

        /// <summary>
        /// 基金ID
        /// </summary>
        public int FundId { get; set; }

        /// <summary>
        /// 资产ID
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>		
        public int CombiId { get; set; }

        /// <summary>
        /// 交易对手代码
        /// </summary>
        public int RivalNo { get; set; }

        /// <summary>
        /// String counterpart stored next to the numeric RivalNo; nothing in this class keeps the
        /// two values in step.
        /// </summary>
        public string RivalCode { get; set; }
        /// <summary>
        /// 对方联系人编号
        /// </summary>		
        public int LinkManNo { get; set; }

        /// <summary>
        /// 质押券报备编号
        /// </summary>		
        public string PledgeReportCode { get; set; }

        /// <summary>
        /// 回购期限品种报备编号
        /// </summary>		
        public string RepoReportCode { get; set; }

        /// <summary>
        /// 债券名称
        /// </summary>		
        public string StockName { get; set; }

        /// <summary>
        /// 交易市场号
        /// </summary>
        public int MarketNo { get; set; }

        /// <summary>
        /// 交易方向
        /// </summary>		
        public int EntrustDirection { get; set; }

        /// <summary>
        /// 清算速度
        /// </summary>		
        public int ClearSpeed { get; set; }

        /// <summary>
        /// 起息日
        /// </summary>		
        public int InsBeginDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>		
        public int InsEndDate { get; set; }

        /// <summary>
        /// 首次结算日期
        /// </summary>		
        public int FirstSettleDate { get; set; }

        /// <summary>
        /// 到期结算日期
        /// </summary>		
        public int ExpireSettleDate { get; set; }

        /// <summary>
        /// 首次结算净价/利率
        /// </summary>		
        public double FirstNetPrice { get; set; }

        /// <summary>
        /// 到期结算净价/利率
        /// </summary>		
        public double ExpireNetPrice { get; set; }

        /// <summary>
        /// 首次结算全价
        /// </summary>		
        public double FirstFullPrice { get; set; }

        /// <summary>
        /// 到期结算全价
        /// </summary>		
        public double ExpireFullPrice { get; set; }

        /// <summary>
        /// 首次结算收益率
        /// </summary>		
        public double FirstYield { get; set; }

        /// <summary>
        /// 到期结算收益率
        /// </summary>		
        public double ExpireYield { get; set; }

        /// <summary>
        /// 本次首次结算方式
        /// </summary>		
        public char FirstSettleType { get; set; }

        /// <summary>
        /// 回购到期结算方式
        /// </summary>		
        public char ExpireSettleType { get; set; }

        /// <summary>
        /// 待购回券面总额
        /// </summary>		
        public double InsAmount { get; set; }

        /// <summary>
        /// 首次结算金额
        /// </summary>		
        public double FirstSettleBalance { get; set; }

        /// <summary>
        /// 回购到期结算金额
        /// </summary>		
        public double ExpireSettleBalance { get; set; }

        /// <summary>
        /// 首次应计利息总额
        /// </summary>		
        public double FirstTotalInterest { get; set; }

        /// <summary>
        /// 到期应计利息
        /// </summary>		
        public double ExpireTotalInterest { get; set; }

        /// <summary>
        /// 当前操作员编号
        /// </summary>		
        public int DirectOperator
        {
            get
            {
                // Nothing is stored here: each read asks the current application session, so the
                // value follows whoever is logged in at the moment it is read.
                return GContext.Get<IAppSession>().OperatorNo;
            }
        }

        /// <summary>
        /// 经办人
        /// </summary>		
        public int TradeOperator { get; set; }
        /// <summary>
        /// 风险警示标志
        /// </summary>		
        public char RiskWarnFlag { get; set; }

        /// <summary>
        /// 票面总额
        /// </summary>		
        public double FaceBalance { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string Remark { get; set; }

        /// <summary>
        /// 手续费合计
        /// </summary>		
        public double TotalFee { get; set; }

        /// <summary>
        /// 回购天数
        /// </summary>		
        public int RepoDays { get; set; }

        /// <summary>
        /// 回购利率
        /// </summary>		
        public double RepoRate { get; set; }

        /// <summary>
        /// 按照实际累计自然日计算的应计利息
        /// </summary>		
        public double PayInterest { get; set; }

        public int Useday
        {
            get
            {
                // Both int dates go through FormHelper.IntToDate with 0 as its second argument,
                // and the TimeSpan's Days is returned. The count uses the settlement dates, not
                // InsBeginDate/InsEndDate or RepoDays, and comes out negative if ExpireSettleDate
                // is earlier than FirstSettleDate.
                return FormHelper.IntToDate(ExpireSettleDate, 0).Subtract(FormHelper.IntToDate(FirstSettleDate, 0)).Days;
            }
        }

        public int InsPriority { get; set; }
        #endregion
    }

    /// <summary>
    /// Settings reached through the static Instance property. Its four properties can be changed by
    /// callers and are only persisted when Save is called.
    /// </summary>
    public class OutRightRepoInsParam
    {
        /// <summary>
        /// Stays null until Instance is first read and then holds the object returned by every
        /// later read.
        /// </summary>
        private static OutRightRepoInsParam instance;

        public bool NeedUnion { get; set; }
        /// <summary>
        /// Set to "138637" when the settings file cannot be loaded.
        /// </summary>
        public string ClearSpeedFocus { get; set; }
        /// <summary>
        /// Falls back to "cmbMarketNo" when loading fails, the same default RiskFocus gets.
        /// </summary>
        public string NextFocus { get; set; }
        public string RiskFocus { get; set; }

        public static OutRightRepoInsParam Instance
        {
            get
            {

                // Because of this null check, the file is read at most once. Later changes to the
                // file are not seen while the instance is cached.
                if (instance == null)
                {
                    // The default object is created first so the catch block has something to
                    // fill. If deserialization throws, the assignment below never happens and this
                    // object is kept.
                    instance = new OutRightRepoInsParam();
                    string pathstr = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "OutRightRepoInsParam.xml");
                    try
                    {
                        // Reads the whole file and replaces the default object with the
                        // deserialized settings.
                        instance = FormHelper.XmlDeserializeObject<OutRightRepoInsParam>(System.IO.File.ReadAllText(pathstr));
                    }
                    catch
                    {
                        // Any exception from reading or parsing ends up here, including a missing
                        // file or malformed XML. All four properties then get hard-coded values.
                        instance.NeedUnion = true;
                        instance.ClearSpeedFocus = "138637";
                        instance.NextFocus = "cmbMarketNo";
                        instance.RiskFocus ="cmbMarketNo";
                    }

                }
                return instance;
            }
        }

        public void Save()
        {
            try
            {
                // Builds the same path the Instance getter reads from, so saved values are what
                // the next process start will load.
                string pathstr = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, "OutRightRepoInsParam.xml");
                // File.CreateText creates the file or overwrites an existing one. The using block
                // closes the writer even if serialization throws.
                using (System.IO.StreamWriter sw = System.IO.File.CreateText(pathstr))
                {
                    // Serializes this object, which is not necessarily the cached Instance if a
                    // caller built another one.
                    sw.Write(FormHelper.ObjectSerializeXml<OutRightRepoInsParam>(this));
                }

            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller gets no signal that the settings
                // were not written.
                GContext.Get<ILogManager>().LogException("OutRightRepoInsParam", "Save", e);
            }
        }
    }
}

/*
 * Holds one row of the trade-detail grid, which is either a detail trade or a per-date summary
 * row, told apart by IsDetail. Attributes decide which properties show as columns and how they
 * look, while hidden raw fields feed the computed DateText and BizNameText columns. Key and Update
 * let the grid refresh code match rows by SerialNo and copy new values into an existing row.
 */
using System.ComponentModel;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.Skin;
using O.Menu.Manage.Common;

namespace O.Menu.Manage.TradeCalendar
{
    /// <summary>
    /// 交易明细对象
    /// </summary>
    public class TradeInfo : IRefreshGridModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TradeInfo()
        {
            // Text properties start empty rather than null, so a row built with only a few fields
            // set, such as a summary row, still shows blank cells.
            BizName = "";
            ReportCode = "";
            OperateTime = "";
            OperaterName = "";
            Remark = "";
        }

        /// <summary>
        /// 流水号
        /// </summary>
        [Browsable(false)]
        public int SerialNo { get; set; }

        /// <summary>
        /// 组合编号
        /// </summary>
        [Browsable(false)]
        public int FundId { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [Browsable(false)]
        public int Date { get; set; }

        /// <summary>
        /// 展示日期
        /// </summary>
        [ColumnWidth(100)]
        [ColumnFont(true)]
        [DisplayName("日期")]
        public string DateText
        {
            // The number is zero-padded to 8 digits, then a dash is inserted after the 6th and
            // then the 4th character; inserting at 6 first leaves position 4 unchanged. Example:
            // 12345678 gives "1234-56-78", and 0 gives "0000-00-00".
            get { return Date.ToString().PadLeft(8, '0').Insert(6, "-").Insert(4, "-"); }
        }

        /// <summary>
        /// 业务类别代码
        /// </summary>
        [Browsable(false)]
        public int BizNo { get; set; }

        /// <summary>
        /// 业务类别名称
        /// </summary>
        [Browsable(false)]
        public string BizName { get; set; }

        /// <summary>
        /// 是否详细流水
        /// </summary>
        [Browsable(false)]
        public bool IsDetail { get; set; }

        /// <summary>
        /// 期初余额
        /// </summary>
        [Browsable(false)]
        public double BeginCash { get; set; }

        /// <summary>
        /// 业务展示用PropertyText
        /// </summary>
        [ColumnWidth(275)]
        [DisplayName("业务类别")]
        public string BizNameText
        {
            get
            {
                // Summary rows show BizName as set, without a direction suffix.
                if (IsDetail)
                {
                    var flow = CashChangeDirection == 1 ? "流入" : "流出";
                    // Rows without a security code show just the business name and direction;
                    // blank or whitespace-only codes count as no code.
                    if (string.IsNullOrWhiteSpace(ReportCode))
                    {
                        return string.Format("{0}({1})", BizName, flow);
                    }
                    else
                    {
                        // Looks the security up in the client cache by code and market number, and
                        // shows the code itself when the lookup result is null.
                        var stock = GContext.Get<IClientCacheReader>().Stock.GetPK(ReportCode, MarketNo);

                        return string.Format("{0}-{1}({2})", stock.IsNull() ? ReportCode : stock.StockName, BizName, flow);
                    }
                }
                else
                {
                    return BizName;
                }
            }
        }

        /// <summary>
        /// 现金变化方向
        /// </summary>
        [Browsable(false)]
        public int CashChangeDirection { get; set; }

        /// <summary>
        /// 发生金额
        /// </summary>
        [ColumnWidth(170)]
        [ColumnFont(true)]
        [ColumnColor(OSkinManager.ColorSetEnum.LossColor, OSkinManager.ColorSetEnum.Empty,
                     OSkinManager.ColorSetEnum.Empty, OSkinManager.ColorSetEnum.Empty)]
        [CellNumberDisplayFormat(NumberDisplayFormat.Yuan_w2, "{0:N2}")]
        [DisplayName("发生金额(万)")]
        public double Balance { get; set; }

        /// <summary>
        /// 市场编号
        /// </summary>
        [Browsable(false)]
        public int MarketNo { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        [Browsable(false)]
        public string ReportCode { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        [ColumnWidth(170)]
        [ColumnFont(true)]
        [DisplayName("操作时间")]
        public string OperateTime { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        [Browsable(false)]
        public int OperaterNo { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        [ColumnWidth(170)]
        [DisplayName("操作员")]
        public string OperaterName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [ColumnWidth(330)]
        public string Remark { get; set; }

        /// <summary>
        /// 获取键值
        /// </summary>
        [Browsable(false)]
        public string Key
        {
            // Rows are keyed by SerialNo, so two rows with the same serial number share a key;
            // summary rows leave SerialNo at 0.
            get { return SerialNo.ToString(); }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update(IRefreshGridModel newModel)
        {
            // Anything that is not a TradeInfo is ignored and leaves this row unchanged.
            TradeInfo model = newModel as TradeInfo;
            if (model == null)
            {
                return;
            }

            // Every settable property is copied, including IsDetail and SerialNo, so this row also
            // takes on the new model's key; the computed columns follow automatically.
            IsDetail = model.IsDetail;
            SerialNo = model.SerialNo;
            FundId = model.FundId;
            Date = model.Date;
            BizNo = model.BizNo;
            BizName = model.BizName;
            CashChangeDirection = model.CashChangeDirection;
            Balance = model.Balance;
            MarketNo = model.MarketNo;
            ReportCode = model.ReportCode;
            OperateTime = model.OperateTime;
            OperaterNo = model.OperaterNo;
            OperaterName = model.OperaterName;
            BeginCash = model.BeginCash;
            Remark = model.Remark;
        }
    }
}

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// A flat copy of a combined instruction, shaped for export. The text fields InsStatus and
    /// InsType let the export write them without knowing their source types.
    /// </summary>
    public class InsExportEntity
    {
        /// <summary>
        /// 指令编号
        /// </summary>
        public int InsId { get; set; }
        /// <summary>
        /// 指令证券号
        /// </summary>
        public int InsStockId { get; set; }
        /// <summary>
        /// 指令状态
        /// </summary>
        public string InsStatus { get; set; }
        /// <summary>
        /// 批量流水号
        /// </summary>
        public int BatchSerialNo { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName { get; set; }
        /// <summary>
        /// 交易市场编号
        /// </summary>
        public int MarketNo { get; set; }
        /// <summary>
        /// 交易市场名称
        /// </summary>
        public string MarketName { get; set; }
        /// <summary>
        /// 委托方向标志
        /// </summary>
        public int EntrustDirectId { get; set; }
        /// <summary>
        /// 委托方向方向
        /// </summary>
        public string EntrustDirectionName { get; set; }
        /// <summary>
        /// 指令类型
        /// </summary>
        public string InsType { get; set; }
        /// <summary>
        /// 指令价格类型
        /// </summary>
        public string PriceType { get; set; }
        /// <summary>
        /// 指令价格
        /// </summary>
        public double InsPrice { get; set; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public double InsAmount { get; set; }
        /// <summary>
        /// 委托金额
        /// </summary>
        public double InsBalance { get; set; }
        /// <summary>
        /// 上次价格
        /// </summary>
        public double LastPrice { get; set; }
        /// <summary>
        /// 未委托数量
        /// </summary>
        public double UnEntrustAmount { get; set; }
        /// <summary>
        /// 资金价格显式种类标志
        /// </summary>
        public int InsDisplayType { get; set; }

        /// <summary>
        /// 投资组编号
        /// </summary>
        public int FundId { get; set; }
        /// <summary>
        /// 投资组名称
        /// </summary>
        public string FundName { get; set; }
        /// <summary>
        /// 资产账户编号
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 资产账户名称
        /// </summary>
        public string AssetName { get; set; }
        /// <summary>
        /// 组合编号
        /// </summary>
        public int CombiId { get; set; }
        /// <summary>
        /// 组合名称
        /// </summary>
        public string CombiName { get; set; }


        /// <summary>
        /// 抖动标志
        /// </summary>
        public int IsShake { get; set; }
        /// <summary>
        /// 市场独立报盘标志
        /// </summary>
        public int IsMarket { get; set; }
        /// <summary>
        /// 相关操作员编号
        /// </summary>
        public int OperatorNo { get; set; }
        /// <summary>
        /// 对应基金公司编号
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Overwrites every field it copies, so calling it again on a reused object fully replaces
        /// those values. PriceType, IsShake, IsMarket, OperatorNo and CompanyId are never set here.
        /// They keep whatever they held before, which is their defaults on a new object.
        /// </summary>
        public void Copy(ComboInsEntity entity)
        {
            this.InsId = entity.InsId;
            this.InsStockId = entity.InsStockID;
            // The status is stored as its ToString text, so the export carries that text instead
            // of the source value.
            this.InsStatus = entity.InsStatus.ToString();
            this.BatchSerialNo = entity.BatchSerialNo;
            this.StockCode = entity.StockCode;
            this.StockName = entity.StockName;
            this.MarketNo = entity.MarketNo;
            this.MarketName = entity.MarketName;
            // The direction's numeric flag and its display text are copied as a pair, so they stay
            // consistent only while the source pair is.
            this.EntrustDirectId = entity.EntrustDirectID;
            this.EntrustDirectionName = entity.EntrustDirection;
            // Like InsStatus, the type is kept as text from ToString.
            this.InsType = entity.InsType.ToString();
            this.InsPrice = entity.InsPrice;
            this.InsAmount = entity.InsAmount;
            this.InsBalance = entity.InsBalance;
            this.LastPrice = entity.LastPrice;
            this.UnEntrustAmount = entity.UnEntrustAmount;
            this.InsDisplayType = entity.InsDisplayType;
            // Fund, asset and portfolio ids are copied before their names. Order does not matter,
            // since each assignment is independent.
            this.FundId = entity.FundId;
            this.AssetId = entity.AssetId;
            this.CombiId = entity.CombiId;
            this.FundName = entity.FundName;
            this.AssetName = entity.AssetName;
            this.CombiName = entity.CombiName;

        }
    }
}

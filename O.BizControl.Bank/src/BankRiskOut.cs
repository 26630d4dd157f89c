namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行后台处理的风控规则的项目
    /// </summary>
    public class BankRiskOut
    {
        /// <summary>
        /// 证券的标识编号
        /// </summary>
        public int InsId { get; set; }

        /// <summary>
        /// 股票的标识编号
        /// </summary>
        public int InsStockId { get; set; }

        /// <summary>
        /// 分析规则的序列号
        /// </summary>
        public int RiskSerialNo { get; set; }

        /// <summary>
        /// 风控检查出来的预警等级
        /// </summary>
        public int WarnLevel { get; set; }

        /// <summary>
        /// 风控检查出来的预警的操作
        /// </summary>
        public int WarnOperation { get; set; }

        /// <summary>
        /// 检查出来的预警的指标
        /// </summary>
        public int RuleId { get; set; }

        /// <summary>
        /// 规则的类别
        /// </summary>
        public int RuleType { get; set; }

        /// <summary>
        /// 规则的类别名称
        /// </summary>
        public string RuleTypeName { get; set; }

        /// <summary>
        /// 预警指标的简述
        /// </summary>
        public string RuleSummary { get; set; }

        /// <summary>
        /// 指标的比较方向
        /// </summary>
        public int CompareDirection { get; set; }

        /// <summary>
        /// 设置的值
        /// </summary>
        public double SetValue { get; set; }

        /// <summary>
        /// 计算出来的值
        /// </summary>
        public double CalcValue { get; set; }

        /// <summary>
        /// 备注的简述
        /// </summary>
        public string RemarkShort { get; set; }

        /// <summary>
        /// 控制的层次
        /// </summary>
        public int ControlLayer { get; set; }

        /// <summary>
        /// 层次的标识编号
        /// </summary>
        public int LayerId { get; set; }

        /// <summary>
        /// 产生预警的层次
        /// </summary>
        public int FactLayerId { get; set; }

        /// <summary>
        /// 计算出来的单元
        /// </summary>
        public int DisplayUnit { get; set; }

        /// <summary>
        /// 是否汇总到组合资产里面
        /// </summary>
        public int StockCollect { get; set; }

        /// <summary>
        /// 是否向上级汇总
        /// </summary>
        public int LayerCollect { get; set; }
    }
}

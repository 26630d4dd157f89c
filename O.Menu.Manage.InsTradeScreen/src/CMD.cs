namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// Command codes are strings. The numbers 1 to 8 listed for ACTIVEFORM are its window options,
    /// separate from the command codes themselves.
    /// </summary>
    public class CMD
    {
        public const string OPLUS = "oplus";
        /// <summary>
        /// 测试通信数据
        /// </summary>
        public const string TEST = "test";

        /// <summary>
        /// 激活窗口==>1:新指令委托界面 2:导入指令(全部) 3:营业部指定/调整 4:指令转换 5:导出待执行指令 6:导出历史指令 7:导出指令(当前列表) 8:指令监控
        /// </summary>
        public const string ACTIVEFORM = "3";

        /// <summary>
        /// 执行指令
        /// </summary>
        public const string INSORDER = "9";
        /// <summary>
        /// 检测指令
        /// </summary>
        public const string INSREADY = "10";

        /// <summary>
        /// 重新加载产品列表
        /// </summary>
        public const string FUNDRELOAD = "11";
        /// <summary>
        /// 产品是否正在执行
        /// </summary>
        public const string FUNDISRUN = "12";
        /// <summary>
        /// 开始执行指令
        /// </summary>
        public const string FUNDBEGIN = "13";

        /// <summary>
        /// 产品指令结束
        /// </summary>
        public const string FUNDEND = "14";
        /// <summary>
        /// 获取(资产产品信息,营业部信息)
        /// </summary>
        public const string FUNDINFO = "15";
    }
}

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>The titles of the service failures the fixed-income screens show.</summary>
    public static class Res
    {
        public const string GETINTEREST = "获取债券应计利息失败";
        public const string GETNEXTTRADEDATE = "获取交易日失败";
        public const string GETFACEPRICE = "获取债券面值失败";
        public const string INSORDER = "协议回购成交确认失败";
        public const string NULLRETURN = "服务返回为空";
    }
}

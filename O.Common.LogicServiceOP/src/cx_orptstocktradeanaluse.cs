/*
 * Carries one row of the per-stock trade analysis through the T2 packer and unpacker. The row has
 * thirteen fields covering the portfolio code, the security, the trade direction, deal figures,
 * ratios and the currency. PackRowHeader declares the thirteen columns with their widths, PackRow
 * appends the values in the same order, and UnpackRow reads them back by column name. String
 * setters check each value with CheckString against the same name and width as its column, while
 * numeric setters store whatever they are given.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 研究组dll
    /// 文件： cx_orptstocktradeanaluse.dll
    /// 摘要： 个股交易分析表
    /// </summary>
    public class cx_orptstocktradeanaluse : LSParamBase
    {
        private int _fund_id;
        private string _report_code = String.Empty;
        private string _stock_name = String.Empty;
        /// <summary>
        /// The direction number and the direction name are separate fields filled from separate
        /// columns. Nothing here derives the name from the number, so a packed row carries whatever
        /// both were set to.
        /// </summary>
        private int _entrust_direction;
        private string _entrust_direction_name = String.Empty;
        /// <summary>
        /// The numeric fields are plain doubles. The precision each column declares, such as 20 and
        /// 12 for DEAL_AVG_PRICE, lives only in PackRowHeader and is not enforced by these fields
        /// or their setters.
        /// </summary>
        private double _deal_avg_price;
        private double _deal_amount;
        private double _buy_balance;
        private double _sale_balance;
        private double _trade_balance_net_ratio;
        private double _deal_balance_ratio;
        private double _deal_amount_ratio;
        private string _currency_no = String.Empty;

        #region 属性
        /// <summary>
        /// 组合代码
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        /// <summary>
        /// 代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // The limit 32 matches the REPORT_CODE width in PackRowHeader. STOCK_NAME and
                // ENTRUST_DIRECTION_NAME below use 128 in both places.
                CheckString(ref value, "REPORT_CODE", 32);
                _report_code = value;
            }
        }
        /// <summary>
        /// 简称
        /// </summary>
        public string StockName
        {
            get { return _stock_name; }
            set
            {
                CheckString(ref value, "STOCK_NAME", 128);
                _stock_name = value;
            }
        }
        /// <summary>
        /// 方向标志
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }
        /// <summary>
        /// 方向名称
        /// </summary>
        public string EntrustDirectionName
        {
            get { return _entrust_direction_name; }
            set
            {
                CheckString(ref value, "ENTRUST_DIRECTION_NAME", 128);
                _entrust_direction_name = value;
            }
        }
        /// <summary>
        /// 成交均价
        /// </summary>
        public double DealAvgPrice
        {
            get { return _deal_avg_price; }
            set { _deal_avg_price = value; }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        public double DealAmount
        {
            get { return _deal_amount; }
            set { _deal_amount = value; }
        }
        /// <summary>
        /// 买入金额
        /// </summary>
        public double BuyBalance
        {
            get { return _buy_balance; }
            set { _buy_balance = value; }
        }
        /// <summary>
        /// 卖出金额
        /// </summary>
        public double SaleBalance
        {
            get { return _sale_balance; }
            set { _sale_balance = value; }
        }
        /// <summary>
        /// 买卖净值比
        /// </summary>
        public double TradeBalanceNetRatio
        {
            get { return _trade_balance_net_ratio; }
            set { _trade_balance_net_ratio = value; }
        }
        /// <summary>
        /// 买卖金额比
        /// </summary>
        public double DealBalanceRatio
        {
            get { return _deal_balance_ratio; }
            set { _deal_balance_ratio = value; }
        }
        /// <summary>
        /// 买卖数量比
        /// </summary>
        public double DealAmountRatio
        {
            get { return _deal_amount_ratio; }
            set { _deal_amount_ratio = value; }
        }
        /// <summary>
        /// 货币代码
        /// </summary>
        public string CurrencyNo
        {
            get { return _currency_no; }
            set
            {
                // CURRENCY_NO is the narrowest column at 3, and the same 3 is declared in
                // PackRowHeader.
                CheckString(ref value, "CURRENCY_NO", 3);
                _currency_no = value;
            }
        }

        #endregion
        /// <summary>
        /// 打包交易请求的数据区
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // These are the thirteen columns in order. PackRow appends one value per column in
            // exactly this order, since AddValue carries no name, so inserting a column means
            // inserting its value at the matching position there.
            pack.AddFieldInt("FUND_ID");
            pack.AddFieldStr("REPORT_CODE", 32);
            pack.AddFieldStr("STOCK_NAME", 128);
            pack.AddFieldInt("ENTRUST_DIRECTION");
            pack.AddFieldStr("ENTRUST_DIRECTION_NAME", 128);
            // The number pairs after each name go to ExtendPackMethod.AddFieldDouble. The average
            // price uses 20 and 12, the amount 20 and 4, the two balances 18 and 2, and the three
            // ratios 15 and 8.
            ExtendPackMethod.AddFieldDouble(pack, "DEAL_AVG_PRICE", 20, 12);
            ExtendPackMethod.AddFieldDouble(pack, "DEAL_AMOUNT", 20, 4);
            ExtendPackMethod.AddFieldDouble(pack, "BUY_BALANCE", 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, "SALE_BALANCE", 18, 2);
            ExtendPackMethod.AddFieldDouble(pack, "TRADE_BALANCE_NET_RATIO", 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, "DEAL_BALANCE_RATIO", 15, 8);
            ExtendPackMethod.AddFieldDouble(pack, "DEAL_AMOUNT_RATIO", 15, 8);
            pack.AddFieldStr("CURRENCY_NO", 3);
        }
        /// <summary>
        /// 插入请求数据区的记录
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRow(IT2Packer pack)
        {
            // The order mirrors PackRowHeader: five int and string values come first, then seven
            // doubles, with CURRENCY_NO last.
            pack.AddValue(_fund_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_direction_name);
            pack.AddValue(_deal_avg_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_buy_balance);
            pack.AddValue(_sale_balance);
            pack.AddValue(_trade_balance_net_ratio);
            pack.AddValue(_deal_balance_ratio);
            pack.AddValue(_deal_amount_ratio);
            pack.AddValue(_currency_no);
        }
        /// <summary>
        /// 解交易返回数据区的记录
        /// </summary>
        /// <param name="unpack">数据解包IT2UnPacker类</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads by column name, so the order of these lines is free. The fields are set
            // directly, bypassing the setters and CheckString, with 0 or String.Empty passed as
            // the fallback.
            _fund_id = unpack.GetInt("FUND_ID", 0);
            _report_code = unpack.GetStr("REPORT_CODE", String.Empty);
            _stock_name = unpack.GetStr("STOCK_NAME", String.Empty);
            _entrust_direction = unpack.GetInt("ENTRUST_DIRECTION", 0);
            _entrust_direction_name = unpack.GetStr("ENTRUST_DIRECTION_NAME", String.Empty);
            _deal_avg_price = unpack.GetDouble("DEAL_AVG_PRICE", 0);
            _deal_amount = unpack.GetDouble("DEAL_AMOUNT", 0);
            _buy_balance = unpack.GetDouble("BUY_BALANCE", 0);
            _sale_balance = unpack.GetDouble("SALE_BALANCE", 0);
            _trade_balance_net_ratio = unpack.GetDouble("TRADE_BALANCE_NET_RATIO", 0);
            _deal_balance_ratio = unpack.GetDouble("DEAL_BALANCE_RATIO", 0);
            _deal_amount_ratio = unpack.GetDouble("DEAL_AMOUNT_RATIO", 0);
            // A returned CURRENCY_NO is stored without being checked against the limit of 3 that
            // the CurrencyNo setter applies.
            _currency_no = unpack.GetStr("CURRENCY_NO", String.Empty);
        }
    }
}

/*
 * Represents one row of futures order-entry parameters (fund, asset unit, portfolio, market, code,
 * direction, price, quantity, chase-price settings, remarks and a split flag) and moves it to and
 * from a T2 packer. PackRowHeader declares 29 columns in a fixed order with their type and width.
 * PackRow then appends the 29 field values in that same order. UnpackRow fills the fields back
 * from an unpacker, using a default for each one. The string setters pass values through
 * CheckString with the same width the header declares, so the limits and the column layout must be
 * changed together.
 */
using System;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 字段
    /// 无
    /// 返回结果集
    /// 无
    /// </summary>
    public class jy_oexchangebizfuturesentrust : LSParamBase
    {
        #region types

        /// <summary>
        /// The 29 fields below are the whole state of the row, listed in the same order as the
        /// header columns and the packed values; int and double fields start at 0 unless a setter
        /// or UnpackRow changes them.
        /// </summary>
        private int _fund_id    /* Property Id 资金账户 */          ;
        private int _asset_id   /* Property Id 资产单元 */          ;
        private int _combi_id   /* Property Id 组合 */              ;
        private int _market_no  /* Property Id 交易市场代码 */        ;
        /// <summary>
        /// Declared in the header as a string column of width 32, the same limit its setter passes
        /// to CheckString.
        /// </summary>
        private String _report_code /* Property Id 交易代码 */         ;
        /// <summary>
        /// Packed as an int column (the sixth header entry), so only numeric values travel through
        /// PackRow and UnpackRow.
        /// </summary>
        private int _entrust_direction/* Property Id 委托方向 00:买入开仓; 01:卖出开仓; 1B:买平昨; 1C:卖平昨; 1D:买平今; 1E:卖平今; 11:备兑开仓; 1F:备兑平仓; 1J:套保开仓; 1k:套保平仓; 26:质押入库; 29:质押出库; 2C:质押展期 */                  ;
        private char _entrust_launch_type/* Property Id 委托发起方式 1-用户委托,2-逆回购,3-加点申报,4-融券证券回购,5-质押证券回购 */       ;
        private char _entrust_price_type/* Property Id 委托价格类型 1:指定价 a:上证盘后固定价委托 b:本方最优价 */           ;
        /// <summary>
        /// Price, amount, limit ratio and minimum volume are the only double columns; each uses
        /// ExtendPackMethod.AddFieldDouble in the header instead of a plain pack call.
        /// </summary>
        private double _entrust_price/* Property Id 委托价格 */        ;
        private double _entrust_amount/* Property Id 委托数量 */        ;
        private String _stockholder_id/* Property Id 交易账户 */         ;
        private char _invest_type/* Property Id 投资类型 指由交易中心定义的投资类型，客户的投资类型与此类型的映射关系（可多个映射）由用户中心内部维护 */         ;
        private String _trade_seat/* Property Id 交易席位 */             ;
        private double _limit_entrust_ratio/* Property Id 限购使用比例 */ ;
        private char _risk_warning_interactive/* Property Id 是否触发风险警示用户交互 */ ;
        private char _close_direction/* Property Id 平仓方式 默认 1-先开先平,2-先开后平,3-优先平今仓 */            ;
        private double _min_volume/* Property Id 最小成交数量 */      ;
        private char _trace_flag/* Property Id 追价标志 */         ;
        private char _trace_price_type/* Property Id 追价序列类型 */  ;
        private int _trace_interval_percycle/* Property Id 追价间隔 */;
        private int _trace_price_interval_max/* Property Id 追价次数 */;
        private int _trace_price_interval/* Property Id 追价档位 */ ;
        private int _ins_id     /* Property Id 标的证券id */         ;
        private int _ins_stock_id/* Property Id 交易对手方 */        ;
        private String _scheme_code/* Property Id 投资方案编码 */           ;
        private String _inner_remark/* Property Id 委托备注 */              ;
        private int _external_ordid/* Property Id 第三方委托号 */             ;
        private String _third_remark/* Property Id 第三方备注 */           ;
        private char _can_split /* Property Id 是否允许拆单 */            ;
        #endregion

        #region props
        /// <summary>
        /// 资金账户
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            // Non-string setters store the value as given, with no range or format check.
            set { _fund_id = value; }
        }

        /// <summary>
        /// 资产单元
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }

        /// <summary>
        /// 组合
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }

        /// <summary>
        /// 交易市场代码
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 交易代码
        /// </summary>
        public String ReportCode
        {
            get { return _report_code; }
            // value is passed by reference to CheckString with limit 32, matching the width of the
            // fifth header column, so CheckString may adjust it before it is stored.
            set { CheckString(ref value, "ol99ukmDA", 32); _report_code = value; }
        }

        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }

        /// <summary>
        /// 委托发起方式
        /// </summary>
        public char EntrustLaunchType
        {
            get { return _entrust_launch_type; }
            set { _entrust_launch_type = value; }
        }

        /// <summary>
        /// 委托价格类型
        /// </summary>
        public char EntrustPriceType
        {
            get { return _entrust_price_type; }
            set { _entrust_price_type = value; }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return _entrust_price; }
            set { _entrust_price = value; }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
        }

        /// <summary>
        /// 交易账户
        /// </summary>
        public String StockholderId
        {
            get { return _stockholder_id; }
            // The limit of 20 matches the eleventh header column (AddFieldStr width 20).
            set { CheckString(ref value, "ol99ukmDA", 20); _stockholder_id = value; }
        }

        /// <summary>
        /// 投资类型
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }

        /// <summary>
        /// 交易席位
        /// </summary>
        public String TradeSeat
        {
            get { return _trade_seat; }
            // The limit of 20 matches the thirteenth header column, the second string column of
            // width 20.
            set { CheckString(ref value, "ol99ukmDA", 20); _trade_seat = value; }
        }

        /// <summary>
        /// 限购使用比例
        /// </summary>
        public double LimitEntrustRatio
        {
            get { return _limit_entrust_ratio; }
            set { _limit_entrust_ratio = value; }
        }

        /// <summary>
        /// 是否触发风险警示用户交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }

        /// <summary>
        /// 平仓方式
        /// </summary>
        public char CloseDirection
        {
            get { return _close_direction; }
            set { _close_direction = value; }
        }

        /// <summary>
        /// 最小成交数量
        /// </summary>
        public double MinVolume
        {
            get { return _min_volume; }
            set { _min_volume = value; }
        }

        /// <summary>
        /// 追价标志
        /// </summary>
        public char TraceFlag
        {
            get { return _trace_flag; }
            set { _trace_flag = value; }
        }

        /// <summary>
        /// 追价序列类型
        /// </summary>
        public char TracePriceType
        {
            get { return _trace_price_type; }
            set { _trace_price_type = value; }
        }

        /// <summary>
        /// 追价间隔
        /// </summary>
        public int TraceIntervalPercycle
        {
            get { return _trace_interval_percycle; }
            set { _trace_interval_percycle = value; }
        }

        /// <summary>
        /// 追价次数
        /// </summary>
        public int TracePriceIntervalMax
        {
            get { return _trace_price_interval_max; }
            set { _trace_price_interval_max = value; }
        }

        /// <summary>
        /// 追价档位
        /// </summary>
        public int TracePriceInterval
        {
            get { return _trace_price_interval; }
            set { _trace_price_interval = value; }
        }

        /// <summary>
        /// 标的证券id
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 交易对手方
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 投资方案编码
        /// </summary>
        public String SchemeCode
        {
            get { return _scheme_code; }
            // The limit of 64 matches the string column declared after the six trailing int
            // columns.
            set { CheckString(ref value, "ol99ukmDA", 64); _scheme_code = value; }
        }

        /// <summary>
        /// 委托备注
        /// </summary>
        public String InnerRemark
        {
            get { return _inner_remark; }
            // This is the widest column at 512; the setter and the header entry use the same
            // number.
            set { CheckString(ref value, "ol99ukmDA", 512); _inner_remark = value; }
        }

        /// <summary>
        /// 第三方委托号
        /// </summary>
        public int ExternalOrdid
        {
            get { return _external_ordid; }
            set { _external_ordid = value; }
        }

        /// <summary>
        /// 第三方备注
        /// </summary>
        public String ThirdRemark
        {
            get { return _third_remark; }
            // The limit of 256 matches the second-to-last header column.
            set { CheckString(ref value, "ol99ukmDA", 256); _third_remark = value; }
        }

        /// <summary>
        /// 是否允许拆单
        /// </summary>
        public char CanSplit
        {
            get { return _can_split; }
            set { _can_split = value; }
        }

        #endregion

        /// <summary>
        /// Column declarations are positional. The Nth call here describes the Nth value PackRow
        /// adds, so adding or moving a field means editing this method, PackRow, UnpackRow and the
        /// constructor together. Example: the fifth call declares a string of width 32, and the
        /// fifth AddValue in PackRow is _report_code.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            // Width 32 matches the CheckString limit in the ReportCode setter.
            pack.AddFieldStr("ol99ukmDA", 32);
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldChar("ol99ukmDA");
            pack.AddFieldChar("ol99ukmDA");
            // Entrust price column; the size arguments are 20 and 12, more than the 4 used for
            // amount and minimum volume.
            ExtendPackMethod.AddFieldDouble(pack, "ol99ukmDA", 20, 12);
            // Entrust amount column, size arguments 20 and 4.
            ExtendPackMethod.AddFieldDouble(pack, "ol99ukmDA", 20, 4);
            pack.AddFieldStr("ol99ukmDA", 20);
            pack.AddFieldChar("ol99ukmDA");
            pack.AddFieldStr("ol99ukmDA", 20);
            // Limit entrust ratio column, size arguments 15 and 8, the only double column declared
            // with 15.
            ExtendPackMethod.AddFieldDouble(pack, "ol99ukmDA", 15, 8);
            pack.AddFieldChar("ol99ukmDA");
            pack.AddFieldChar("ol99ukmDA");
            // Minimum volume column, same size arguments as the amount column (20 and 4).
            ExtendPackMethod.AddFieldDouble(pack, "ol99ukmDA", 20, 4);
            pack.AddFieldChar("ol99ukmDA");
            pack.AddFieldChar("ol99ukmDA");
            // From here five int columns follow in a row: the three chase-price ints, then InsId
            // and InsStockId.
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldInt("ol99ukmDА");
            // The last string widths (64, 512, 256) repeat the limits used by the SchemeCode,
            // InnerRemark and ThirdRemark setters.
            pack.AddFieldStr("ol99ukmDA", 64);
            pack.AddFieldStr("ol99ukmDA", 512);
            pack.AddFieldInt("ol99ukmDA");
            pack.AddFieldStr("ol99ukmDA", 256);
            pack.AddFieldChar("ol99ukmDA");
        }

        /// <summary>
        /// Writes the field values with no names, so only their order ties each value to its header
        /// column; this order must stay identical to PackRowHeader.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            // The value comes straight from the field; the constructor sets it to an empty string,
            // so an untouched row packs "" rather than null.
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_launch_type);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_price);
            // Amount and minimum volume are doubles here even though they are quantities, which
            // matches their double header columns.
            pack.AddValue(_entrust_amount);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_invest_type);
            pack.AddValue(_trade_seat);
            pack.AddValue(_limit_entrust_ratio);
            pack.AddValue(_risk_warning_interactive);
            pack.AddValue(_close_direction);
            pack.AddValue(_min_volume);
            pack.AddValue(_trace_flag);
            pack.AddValue(_trace_price_type);
            pack.AddValue(_trace_interval_percycle);
            pack.AddValue(_trace_price_interval_max);
            pack.AddValue(_trace_price_interval);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_scheme_code);
            pack.AddValue(_inner_remark);
            pack.AddValue(_external_ordid);
            pack.AddValue(_third_remark);
            // The 29th and last value, matching the final AddFieldChar in the header.
            pack.AddValue(_can_split);
        }

        /// <summary>
        /// Each value is read with a field name and a fallback. Ints and doubles fall back to 0,
        /// strings to an empty string and chars to a space. These are the same values the
        /// constructor assigns, so a value the unpacker does not supply ends up as it was on a new
        /// object.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("ol99ukmDA", 0);
            _asset_id = unpack.GetInt("ol99ukmDA", 0);
            _combi_id = unpack.GetInt("ol99ukmDA", 0);
            _market_no = unpack.GetInt("ol99ukmDA", 0);
            // String fallback is "", the same as the constructor's initial value for every string
            // field.
            _report_code = unpack.GetStr("ol99ukmDA", "");
            _entrust_direction = unpack.GetInt("ol99ukmDA", 0);
            // Char fallback is a space, the same as the constructor's initial value for every char
            // field.
            _entrust_launch_type = unpack.GetChar("ol99ukmDA", ' ');
            _entrust_price_type = unpack.GetChar("ol99ukmDA", ' ');
            _entrust_price = unpack.GetDouble("ol99ukmDA", 0);
            _entrust_amount = unpack.GetDouble("ol99ukmDA", 0);
            _stockholder_id = unpack.GetStr("ol99ukmDA", "");
            _invest_type = unpack.GetChar("ol99ukmDA", ' ');
            _trade_seat = unpack.GetStr("ol99ukmDA", "");
            _limit_entrust_ratio = unpack.GetDouble("ol99ukmDA", 0);
            _risk_warning_interactive = unpack.GetChar("ol99ukmDA", ' ');
            _close_direction = unpack.GetChar("ol99ukmDA", ' ');
            _min_volume = unpack.GetDouble("ol99ukmDA", 0);
            _trace_flag = unpack.GetChar("ol99ukmDA", ' ');
            _trace_price_type = unpack.GetChar("ol99ukmDA", ' ');
            _trace_interval_percycle = unpack.GetInt("ol99ukmDA", 0);
            _trace_price_interval_max = unpack.GetInt("ol99ukmDA", 0);
            _trace_price_interval = unpack.GetInt("ol99ukmDA", 0);
            _ins_id = unpack.GetInt("ol99ukmDA", 0);
            _ins_stock_id = unpack.GetInt("ol99ukmDА", 0);
            _scheme_code = unpack.GetStr("ol99ukmDA", "");
            _inner_remark = unpack.GetStr("ol99ukmDA", "");
            _external_ordid = unpack.GetInt("ol99ukmDA", 0);
            _third_remark = unpack.GetStr("ol99ukmDA", "");
            // Reads the split flag last, matching its position as the last packed value.
            _can_split = unpack.GetChar("ol99ukmDA", ' ');
        }

        /// <summary>
        /// Sets every string field to "" and every char field to a space, so PackRow never sends a
        /// null string or a '\0' char for fields that were never set. Int and double fields keep
        /// their default of 0.
        /// </summary>
        public jy_oexchangebizfuturesentrust()
            : base()
        {
            // These assignments write the fields directly and skip the property setters, so
            // CheckString is not run on construction.
            _report_code = "";
            _entrust_launch_type = ' ';
            _entrust_price_type = ' ';
            _stockholder_id = "";
            _invest_type = ' ';
            _trade_seat = "";
            _risk_warning_interactive = ' ';
            _close_direction = ' ';
            _trace_flag = ' ';
            _trace_price_type = ' ';
            _scheme_code = "";
            _inner_remark = "";
            _third_remark = "";
            // The split flag is the last char field given the space default.
            _can_split = ' ';
        }
    }
}

// TargetFramework: .NET Framework 4.0
using HSUCF.Communication;
using O.Common.Public;
using O.Common.LogicServiceOP;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///股票收益互换合同查询
    ///</summary>
    public class jy_ofutspot_outfutureinsstockqryres : LSParamBase
    {
        #region 字段属性
        /// <summary>
        /// Backing field for the contract code. Like every int field here it starts at zero, and
        /// zero is also the default UnpackRow passes for "ins_id", so a zero read back from an
        /// unpacked row can come either from the sender or from that default.
        /// </summary>
        private int _ins_id;
        ///<summary>
        ///合同编码
        ///</summary>
        public int InsId
        {
            // The getter and setter are marked MethodImplOptions.NoInlining, so the JIT keeps
            // every read and write as a real method call rather than folding it into the caller.
            // Each property in this class is marked the same way on both accessors.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_id = value;
            }
        }
        /// <summary>
        /// Count of modifications made on the current day. The class only carries it between the
        /// packer and the unpacker and does no range or sequence check, so negative or decreasing
        /// values pass through unchanged.
        /// </summary>
        private int _index_daily_modify;
        ///<summary>
        ///当日修改次数
        ///</summary>
        public int IndexDailyModify
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _index_daily_modify;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _index_daily_modify = value;
            }
        }
        /// <summary>
        /// Declaration batch number of the contract, kept as a plain int with no validation in the
        /// setter. It is the third column in both PackRowHeader and PackRow, and that position must
        /// match in the two methods.
        /// </summary>
        private int _ins_batch_serial_no;
        ///<summary>
        ///合同申报批次号
        ///</summary>
        public int InsBatchSerialNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_batch_serial_no;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_batch_serial_no = value;
            }
        }
        /// <summary>
        /// This field and the next two hold the product, asset unit and portfolio codes as plain
        /// ints. They are packed in this order, right after the batch number, and each is read back
        /// by its own name in UnpackRow.
        /// </summary>
        private int _fund_id;
        ///<summary>
        ///产品编码
        ///</summary>
        public int FundId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _fund_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }
        /// <summary>
        /// Asset unit code. Like the fund code, the setter takes any int, including zero or
        /// negatives.
        /// </summary>
        private int _asset_id;
        ///<summary>
        ///资产单元编码
        ///</summary>
        public int AssetId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _asset_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }
        /// <summary>
        /// Portfolio code, the last of the three ownership ints. It precedes the contract type char
        /// in the packed column order.
        /// </summary>
        private int _combi_id;
        ///<summary>
        ///投资组合编码
        ///</summary>
        public int CombiId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _combi_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _combi_id = value;
            }
        }
        /// <summary>
        /// Single-char contract type, expected to be one of the codes in its summary. The setter
        /// accepts any char. The constructor sets a space rather than the C# default '\0', and
        /// UnpackRow uses a space as its default too.
        /// </summary>
        private char _ins_type;
        ///<summary>
        ///*合同类型
        ///A-场内互换
        ///B-场外互换/ 现金收益互换合同
        ///</summary>
        public char InsType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_type = value;
            }
        }
        /// <summary>
        /// Dates are stored as ints, not DateTime, and are never converted or compared here. For
        /// example, an end date earlier than the begin date is stored and packed exactly as given.
        /// </summary>
        private int _ins_begin_date;
        ///<summary>
        ///合同起始日期
        ///</summary>
        public int InsBeginDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_begin_date;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_begin_date = value;
            }
        }
        /// <summary>
        /// Contract end date, packed as the ninth int column right after the begin date.
        /// </summary>
        private int _ins_end_date;
        ///<summary>
        ///合同到期日期
        ///</summary>
        public int InsEndDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_end_date;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_end_date = value;
            }
        }
        /// <summary>
        /// This and the next two fields are operator ids kept as plain ints. An id of zero is what
        /// a new instance holds and what UnpackRow stores when it falls back to its default.
        /// </summary>
        private int _direct_operator;
        ///<summary>
        ///方向性交易操作员
        ///</summary>
        public int DirectOperator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _direct_operator;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _direct_operator = value;
            }
        }
        /// <summary>
        /// Cancelling operator id, with no link to the other two operator fields. Nothing here
        /// checks that they differ.
        /// </summary>
        private int _cancel_operator;
        ///<summary>
        ///撤单操作员
        ///</summary>
        public int CancelOperator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _cancel_operator;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _cancel_operator = value;
            }
        }
        /// <summary>
        /// Trading and checking operator id. It is the last of the three operator columns in the
        /// packed order.
        /// </summary>
        private int _trade_operator;
        ///<summary>
        ///交易员-交易核对操作员
        ///</summary>
        public int TradeOperator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _trade_operator;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _trade_operator = value;
            }
        }
        /// <summary>
        /// Contract status char. The listed codes are not enforced, so any char set here is packed
        /// unchanged. Like the other char fields it starts as a space, not '\0'.
        /// </summary>
        private char _ins_status;
        ///<summary>
        ///合同状态
        ///0-初始录入
        ///1-待审核
        ///2-审核通过
        ///B暂停交易
        ///C-终止
        ///</summary>
        public char InsStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_status;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_status = value;
            }
        }
        /// <summary>
        /// Maintenance time held as an int, without any time-of-day parsing or check in this class.
        /// </summary>
        private int _ins_update_time;
        ///<summary>
        ///合同维护时间
        ///</summary>
        public int InsUpdateTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_update_time;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_update_time = value;
            }
        }
        /// <summary>
        /// Backing field for the remark. Its column on the wire is named "hs_remark", not "remark".
        /// That name has to stay identical in the setter's CheckString call, in PackRowHeader and
        /// in UnpackRow.
        /// </summary>
        private string _remark;
        ///<summary>
        ///備註
        ///</summary>
        public string Remark
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _remark;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // CheckString receives the value by ref, so it can replace it before it is stored.
                // It is given the same column name and the same 256 limit that PackRowHeader
                // declares for "hs_remark", and a change to either must be made in both places.
                CheckString(ref value, "hs_remark", 256);
                _remark = value;
            }
        }
        /// <summary>
        /// Returned broker code, a plain int packed between the remark string and the trading unit.
        /// </summary>
        private int _ins_stock_id;
        ///<summary>
        ///反馈券商编码
        ///</summary>
        public int InsStockId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_stock_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_stock_id = value;
            }
        }
        /// <summary>
        /// Trading unit code (D063 in its summary) kept as a raw int. The class neither maps nor
        /// validates it.
        /// </summary>
        private int _center_id;
        ///<summary>
        ///交易单元（D063)
        ///</summary>
        public int CenterId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _center_id;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _center_id = value;
            }
        }
        /// <summary>
        /// Backing field for the declaration number. Its column is "hs_htbh" with a width of 32,
        /// and that name and width appear both here in the setter and in PackRowHeader.
        /// </summary>
        private string _report_code;
        ///<summary>
        ///申报编号
        ///</summary>
        public string ReportCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _report_code;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Same ref-based CheckString pattern as Remark. The 32 here matches
                // AddFieldStr("hs_htbh", 32), so the two numbers must change together.
                CheckString(ref value, "hs_htbh", 32);
                _report_code = value;
            }
        }
        /// <summary>
        /// D003 and D034 dictionary codes, here and in the next field, are stored as raw ints. No
        /// lookup or range check happens in this class.
        /// </summary>
        private int _stock_type;
        ///<summary>
        ///D003证券类别（交易市场）
        ///</summary>
        public int StockType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _stock_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _stock_type = value;
            }
        }
        /// <summary>
        /// Entrust type code, the last int column before the block of eight double columns.
        /// </summary>
        private int _entrust_direction;
        ///<summary>
        ///D034委托类型
        ///</summary>
        public int EntrustDirection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _entrust_direction;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _entrust_direction = value;
            }
        }
        /// <summary>
        /// Quantity value, declared in PackRowHeader with the argument pair 20, 4. Deal amount and
        /// total deal amount use the same pair.
        /// </summary>
        private double _ins_amount;
        ///<summary>
        ///合同数量
        ///</summary>
        public double InsAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_amount = value;
            }
        }
        /// <summary>
        /// Money value, declared with the pair 18, 2. Deal balance and total deal balance use that
        /// pair as well.
        /// </summary>
        private double _ins_balance;
        ///<summary>
        ///申报金额
        ///</summary>
        public double InsBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_balance;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_balance = value;
            }
        }
        /// <summary>
        /// Price value, declared with the pair 20, 12, the same as limit_price. That pair differs
        /// from the ones used for quantities and amounts.
        /// </summary>
        private double _ins_price;
        ///<summary>
        ///合同价格
        ///</summary>
        public double InsPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_price;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_price = value;
            }
        }
        /// <summary>
        /// Declared price. It is held independently of the contract price, and nothing here
        /// compares the two.
        /// </summary>
        private double _limit_price;
        ///<summary>
        ///申报价格
        ///</summary>
        public double LimitPrice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _limit_price;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _limit_price = value;
            }
        }
        /// <summary>
        /// Per-deal and cumulative quantities and amounts are four separate fields. The class never
        /// derives totals from per-deal values, so whatever the sender puts in each column is kept
        /// as is.
        /// </summary>
        private double _deal_amount;
        ///<summary>
        ///成交数量
        ///</summary>
        public double DealAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _deal_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _deal_amount = value;
            }
        }
        /// <summary>
        /// Per-deal amount, packed with the 18, 2 pair like the other money columns.
        /// </summary>
        private double _deal_balance;
        ///<summary>
        ///成交金额
        ///</summary>
        public double DealBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _deal_balance;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _deal_balance = value;
            }
        }
        /// <summary>
        /// Cumulative quantity. It is stored as sent, with no check that it is at least the
        /// per-deal quantity.
        /// </summary>
        private double _total_deal_amount;
        ///<summary>
        ///累计成交数量
        ///</summary>
        public double TotalDealAmount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _total_deal_amount;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _total_deal_amount = value;
            }
        }
        /// <summary>
        /// Cumulative amount, the last of the eight double columns.
        /// </summary>
        private double _total_deal_balance;
        ///<summary>
        ///累计成交金额
        ///</summary>
        public double TotalDealBalance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _total_deal_balance;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _total_deal_balance = value;
            }
        }
        /// <summary>
        /// Deal status char, expected to hold one of the codes in its summary but not restricted to
        /// them. It defaults to a space in both the constructor and UnpackRow.
        /// </summary>
        private char _ins_deal_status;
        ///<summary>
        ///合同成交状态
        ///0-未成交
        ///1-部分成交
        ///2-全部成交
        ///3-废单
        ///</summary>
        public char InsDealStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ins_deal_status;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ins_deal_status = value;
            }
        }
        /// <summary>
        /// Deal update time as an int, packed after the deal status char.
        /// </summary>
        private int _deal_update_time;
        ///<summary>
        ///合同成交更新时间
        ///</summary>
        public int DealUpdateTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _deal_update_time;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _deal_update_time = value;
            }
        }
        /// <summary>
        /// Backing field for the position string. Its column is "position_str" with a width of 128,
        /// and it is the last column in every packing method.
        /// </summary>
        private string _position_str;
        ///<summary>
        ///Position
        ///</summary>
        public string PositionStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _position_str;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // CheckString is given the 128 limit that matches AddFieldStr("position_str", 128)
                // in PackRowHeader.
                CheckString(ref value, "position_str", 128);
                _position_str = value;
            }
        }
        #endregion

        /// <summary>
        /// Declares the 31 columns of a result row, each with a name, a type, and for strings a
        /// width. PackRow adds values without names, so each value lands in the column declared at
        /// the same position here. That means this list has to be written to the packer before any
        /// row values, and it has to stay in the same order as PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("index_daily_modify");
            pack.AddFieldInt("ins_batch_serial_no");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            // Char columns are declared at the same positions where PackRow adds the char fields,
            // so the column type and the value type line up.
            pack.AddFieldChar("ins_type");
            pack.AddFieldInt("ins_begin_date");
            pack.AddFieldInt("ins_end_date");
            pack.AddFieldInt("direct_operator");
            pack.AddFieldInt("cancel_operator");
            pack.AddFieldInt("trade_operator");
            pack.AddFieldChar("ins_status");
            pack.AddFieldInt("ins_update_time");
            // String widths declared here are 256, 32 and 128, the same limits the setters pass to
            // CheckString.
            pack.AddFieldStr("hs_remark", 256);
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldInt("center_id");
            pack.AddFieldStr("hs_htbh", 32);
            pack.AddFieldInt("stock_type");
            pack.AddFieldInt("entrust_direction");
            // The eight double columns go through the static ExtendPackMethod.AddFieldDouble
            // helper, each with two numeric arguments. They come in three groups: 20, 4 for
            // quantities, 18, 2 for amounts, and 20, 12 for prices.
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "ins_amount", 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "ins_balance", 18, 2);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "ins_price", 20, 12);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "limit_price", 20, 12);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "deal_amount", 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "deal_balance", 18, 2);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "total_deal_amount", 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "total_deal_balance", 18, 2);
            // The header ends with the deal status char, the deal update time and the position
            // string, mirroring the last three AddValue calls in PackRow.
            pack.AddFieldChar("ins_deal_status");
            pack.AddFieldInt("deal_update_time");
            pack.AddFieldStr("position_str", 128);
        }
        /// <summary>
        /// Adds one row by writing the 31 backing fields in exactly the PackRowHeader order. It
        /// reads the fields directly, not through the properties. For example, swapping the
        /// _ins_amount and _ins_balance lines would put the quantity into the "ins_balance" column
        /// without any error from this method.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_ins_id);
            pack.AddValue(_index_daily_modify);
            pack.AddValue(_ins_batch_serial_no);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_ins_type);
            pack.AddValue(_ins_begin_date);
            pack.AddValue(_ins_end_date);
            pack.AddValue(_direct_operator);
            pack.AddValue(_cancel_operator);
            pack.AddValue(_trade_operator);
            pack.AddValue(_ins_status);
            pack.AddValue(_ins_update_time);
            // Strings are packed straight from their fields. Because the constructor starts them
            // at "", a row whose Remark was never set sends an empty string rather than null.
            pack.AddValue(_remark);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_center_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_type);
            pack.AddValue(_entrust_direction);
            // The double values start here, in the same order as the AddFieldDouble declarations:
            // quantity, amount, price, limit price, then the deal and total pairs.
            pack.AddValue(_ins_amount);
            pack.AddValue(_ins_balance);
            pack.AddValue(_ins_price);
            pack.AddValue(_limit_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_balance);
            pack.AddValue(_total_deal_amount);
            pack.AddValue(_total_deal_balance);
            pack.AddValue(_ins_deal_status);
            pack.AddValue(_deal_update_time);
            pack.AddValue(_position_str);
        }
        /// <summary>
        /// Fills this instance from the current unpacker row. Each value is fetched by column name,
        /// so the order of these lines does not matter, unlike in PackRow. It assigns backing
        /// fields directly, so the setters' CheckString calls are skipped for incoming strings. All
        /// 31 fields are assigned, so no value from an earlier row survives on a reused instance.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id = unpack.GetInt("ins_id", 0);
            _index_daily_modify = unpack.GetInt("index_daily_modify", 0);
            _ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no", 0);
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            // The char columns use a space as the unpacker default, the same value the constructor
            // gives these fields.
            _ins_type = unpack.GetChar("ins_type", ' ');
            _ins_begin_date = unpack.GetInt("ins_begin_date", 0);
            _ins_end_date = unpack.GetInt("ins_end_date", 0);
            _direct_operator = unpack.GetInt("direct_operator", 0);
            _cancel_operator = unpack.GetInt("cancel_operator", 0);
            _trade_operator = unpack.GetInt("trade_operator", 0);
            _ins_status = unpack.GetChar("ins_status", ' ');
            _ins_update_time = unpack.GetInt("ins_update_time", 0);
            // String columns default to "", which keeps unpacked fields aligned with the
            // constructor's non-null starting values.
            _remark = unpack.GetStr("hs_remark", "");
            _ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            _center_id = unpack.GetInt("center_id", 0);
            // The declaration number is read from "hs_htbh", the same column name its setter and
            // PackRowHeader use.
            _report_code = unpack.GetStr("hs_htbh", "");
            _stock_type = unpack.GetInt("stock_type", 0);
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            // Double columns default to 0, which matches the value a new instance holds before
            // anything is set.
            _ins_amount = unpack.GetDouble("ins_amount", 0);
            _ins_balance = unpack.GetDouble("ins_balance", 0);
            _ins_price = unpack.GetDouble("ins_price", 0);
            _limit_price = unpack.GetDouble("limit_price", 0);
            _deal_amount = unpack.GetDouble("deal_amount", 0);
            _deal_balance = unpack.GetDouble("deal_balance", 0);
            _total_deal_amount = unpack.GetDouble("total_deal_amount", 0);
            _total_deal_balance = unpack.GetDouble("total_deal_balance", 0);
            // The deal status char falls back to a space, like the other two char columns.
            _ins_deal_status = unpack.GetChar("ins_deal_status", ' ');
            _deal_update_time = unpack.GetInt("deal_update_time", 0);
            _position_str = unpack.GetStr("position_str", "");
        }
        /// <summary>
        /// Without this constructor, C# would leave the char fields at '\0' and the strings at
        /// null. Setting them to a space and "" makes a fresh instance hold the same values
        /// UnpackRow falls back to, and stops PackRow from adding null strings. The numeric fields
        /// are not touched because their zero default already matches.
        /// </summary>
        public jy_ofutspot_outfutureinsstockqryres()
        {
            // 设非NULL字段初始化默认值
            this._ins_type = ' ';
            // The contract status char gets the same space default as the contract type.
            this._ins_status = ' ';
            this._remark = "";
            this._report_code = "";
            this._ins_deal_status = ' ';
            // The position string is the last non-numeric field given a non-null start value.
            this._position_str = "";
        }
    }
}

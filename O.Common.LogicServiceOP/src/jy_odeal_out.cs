/*
 * Holds one result row of 17 columns (batch, holder and account ids, deal number, date and time,
 * security code, direction names, price, amount, investor type, processing status, error code and
 * text, market) and moves it to and from a T2 packet through the LSParamBase overrides.
 * PackRowHeader declares each column's name, type and width, and PackRow appends the values in
 * that same order. UnpackRow fills every field by column name. String setters pass the value
 * through CheckString with the same width the header declares, while the constructor and UnpackRow
 * write the backing fields directly. Every accessor and method is marked NoInlining, so the JIT
 * keeps each one as a real call.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.GlobalContext;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【出参】委托
    /// </summary>
    public class jy_odeal_out : LSParamBase
    {

        #region 字段定义

        /// <summary>
        ///  字段: 批号 类型:I
        /// </summary>
        private int _batch_id;

        /// <summary>
        ///  字段: 股东ID 类型:C
        /// </summary>
        private string _stockholder_id;

        /// <summary>
        ///  字段: 账户 类型:C
        /// </summary>
        private string _capital_account_no;

        /// <summary>
        ///  字段: 成交编号 类型:C
        /// </summary>
        private string _deal_no;

        /// <summary>
        ///  字段: 委托日期 类型:I
        /// </summary>
        private int _deal_date;

        /// <summary>
        ///  字段: 委托时间 类型:I
        /// </summary>
        private int _deal_time;

        /// <summary>
        ///  字段: 证券代码 类型:C
        /// </summary>
        private string _report_code;

        /// <summary>
        ///  字段: 委托操作 类型:C
        /// </summary>
        private string _entrust_direction_name;

        /// <summary>
        ///  字段: 买卖标志 类型:C
        /// </summary>
        private string _bs_direction_name;

        /// <summary>
        ///  字段: 投机套保标志 类型:C
        ///  说明: T2编号{4} 投机套保
        /// </summary>
        private string _entrust_oc_name;

        /// <summary>
        ///  字段: 成交价格 类型:R
        ///  [D]定点数
        ///  [N]20
        ///  [X]12 
        /// </summary>
        private double _deal_price;

        /// <summary>
        ///  字段: 成交数量 类型:D
        /// </summary>
        private double _deal_amount;

        /// <summary>
        ///  字段: 投资者类型 类型:C
        ///  说明: T2编号{25}
        /// </summary>
        private string _invest_typename;

        /// <summary>
        ///  字段: 处理结果 类型:C
        /// </summary>
        private char _process_status;

        /// <summary>
        ///  字段: 出错代码 类型:I
        /// </summary>
        private int _error_no;

        /// <summary>
        ///  字段: 处理信息 类型:C
        /// </summary>
        private string _error_info;

        /// <summary>
        ///  字段: 市场编号 类型:I
        /// </summary>
        private int _market_no;       

        #endregion 字段定义

        /// <summary>
        /// 字段: 批号
        /// 类型:I
        /// </summary>
        public int BatchId
        {
            // No range check: any int is stored as given, and 0 is also what UnpackRow passes as
            // the fallback for batch_id.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_id = value; }
        }

        /// <summary>
        /// 字段: 股东ID
        /// 类型:C
        /// </summary>
        public string StockholderId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stockholder_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The 20 matches the stockholder_id width in PackRowHeader; value goes by ref, so
                // CheckString can replace it before it is stored.
                CheckString(ref value, "stockholder_id", 20);
                _stockholder_id = value; 
            }
        }

        /// <summary>
        /// 字段: 账户
        /// 类型:C
        /// </summary>
        public string CapitalAccountNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // Width 128 mirrors the capital_account_no column in PackRowHeader; a change to
                // one must be made to the other.
                CheckString(ref value, "capital_account_no", 128);
                _capital_account_no = value; 
            }
        }

        /// <summary>
        /// 字段: 成交编号
        /// 类型:C
        /// </summary>
        public string DealNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The 64 is the deal_no width used in PackRowHeader.
                CheckString(ref value, "deal_no", 64);
                _deal_no = value; 
            }
        }

        /// <summary>
        /// 字段: 委托日期
        /// 类型:I
        /// </summary>
        public int DealDate
        {
            // Stored as a plain int with no format check on the date value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_date = value; }
        }

        /// <summary>
        /// 字段: 委托时间
        /// 类型:I
        /// </summary>
        public int DealTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_time = value; }
        }

        /// <summary>
        /// 字段: 证券代码
        /// 类型:C
        /// </summary>
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The 32 matches the report_code column width in PackRowHeader.
                CheckString(ref value, "report_code", 32);
                _report_code = value; 
            }
        }

        /// <summary>
        /// 字段: 委托操作
        /// 类型:C
        /// </summary>
        public string EntrustDirectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                CheckString(ref value, "entrust_direction_name", 128);
                _entrust_direction_name = value; 
            }
        }

        /// <summary>
        /// 字段: 买卖标志
        /// 类型:C
        /// </summary>
        public string BsDirectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _bs_direction_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                CheckString(ref value, "bs_direction_name", 128);
                _bs_direction_name = value; 
            }
        }

        /// <summary>
        /// 字段: 投机套保标志
        /// 类型:C
        ///
        /// 说明：T2编号{4} 投机套保
        /// </summary>
        public string EntrustOcName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_oc_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The 128 is the entrust_oc_name width used in PackRowHeader.
                CheckString(ref value, "entrust_oc_name", 128);
                _entrust_oc_name = value; 
            }
        }

        /// <summary>
        /// 字段: 成交价格
        /// 类型:R
        ///
        /// 【固定】: [D]定点数
        /// 【固定】: [N]20
        /// 【固定】: [X]12 
        /// </summary>
        public double DealPrice
        {
            // No rounding or scale check happens here; the 20 and 12 from the field comment appear
            // only in the column declaration in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_price = value; }
        }

        /// <summary>
        /// 字段: 成交数量
        /// 类型:D
        /// </summary>
        public double DealAmount
        {
            // Stored unchecked; PackRowHeader declares this column with width 20 and scale 4,
            // unlike deal_price's 12.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_amount = value; }
        }

        /// <summary>
        /// 字段: 投资者类型
        /// 类型:C
        ///
        /// 说明：T2编号{25}
        /// </summary>
        public string InvestTypename
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _invest_typename; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The key investType_name keeps this exact casing here, in PackRowHeader and in
                // UnpackRow, and all three must stay identical because the unpacker looks the
                // column up by this string.
                CheckString(ref value, "investType_name", 128);
                _invest_typename = value; 
            }
        }

        /// <summary>
        /// 字段: 处理结果
        /// 类型:C
        /// </summary>
        public char ProcessStatus
        {
            // A single char; the constructor and UnpackRow both use a space as its starting and
            // fallback value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _process_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _process_status = value; }
        }

        /// <summary>
        /// 字段: 出错代码
        /// 类型:I
        /// </summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        /// <summary>
        /// 字段: 处理信息
        /// 类型:C
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // error_info has the widest column, 1024, the same width PackRowHeader declares.
                CheckString(ref value, "error_info", 1024);
                _error_info = value; 
            }
        }

        /// <summary>
        /// 字段: 市场编号
        /// 类型:I
        /// </summary>
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }


        /// <summary>
        /// Declares the 17 columns. PackRow adds values by position, so the order here must match
        /// its AddValue calls: moving deal_no after deal_date here alone would put the deal number
        /// string into the date column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Int columns take no width; each string column below gets the same width its property
            // setter passes to CheckString.
            pack.AddFieldInt("batch_id");
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldStr("capital_account_no", 128);
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("deal_date");
            pack.AddFieldInt("deal_time");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("entrust_direction_name", 128);
            pack.AddFieldStr("bs_direction_name", 128);
            pack.AddFieldStr("entrust_oc_name", 128);
            // deal_price is declared through the ExtendPackMethod helper with width 20 and scale
            // 12, the [N] and [X] values from its field comment.
            ExtendPackMethod.AddFieldDouble(pack, "deal_price", 20, 12);
            // deal_amount uses the same width of 20 but a scale of 4.
            ExtendPackMethod.AddFieldDouble(pack, "deal_amount", 20, 4);
            pack.AddFieldStr("investType_name", 128);
            // process_status is declared as a one-character column, matching the char value
            // PackRow adds.
            pack.AddFieldChar("process_status");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldInt("market_no");
        }

        /// <summary>
        /// Appends one value per column in the order PackRowHeader declares them; values are read
        /// from the backing fields, so no CheckString runs at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_batch_id);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_capital_account_no);
            pack.AddValue(_deal_no);
            pack.AddValue(_deal_date);
            pack.AddValue(_deal_time);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction_name);
            pack.AddValue(_bs_direction_name);
            pack.AddValue(_entrust_oc_name);
            pack.AddValue(_deal_price);
            pack.AddValue(_deal_amount);
            pack.AddValue(_invest_typename);
            // The char overload of AddValue, matching the AddFieldChar column.
            pack.AddValue(_process_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_market_no);
        }
        /// <summary>
        /// Each read names its column, so these lines do not depend on packet order; the second
        /// argument of each getter is the fallback value passed for that column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Values go straight into the fields, bypassing the CheckString calls in the property
            // setters.
            _batch_id = unpack.GetInt("batch_id", 0);
            _stockholder_id = unpack.GetStr("stockholder_id", "");
            _capital_account_no = unpack.GetStr("capital_account_no", "");
            _deal_no = unpack.GetStr("deal_no", "");
            _deal_date = unpack.GetInt("deal_date", 0);
            _deal_time = unpack.GetInt("deal_time", 0);
            _report_code = unpack.GetStr("report_code", "");
            _entrust_direction_name = unpack.GetStr("entrust_direction_name", "");
            _bs_direction_name = unpack.GetStr("bs_direction_name", "");
            _entrust_oc_name = unpack.GetStr("entrust_oc_name", "");
            _deal_price = unpack.GetDouble("deal_price", 0);
            _deal_amount = unpack.GetDouble("deal_amount", 0);
            _invest_typename = unpack.GetStr("investType_name", "");
            // The fallback for process_status is a space, the same value the constructor sets.
            _process_status = unpack.GetChar("process_status", ' ');
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _market_no = unpack.GetInt("market_no", 0);
        }
        /// <summary>
        /// Sets every string field to empty and process_status to a space, so a row packed before
        /// any setter call sends empty strings rather than null; numeric fields keep their default
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_odeal_out()
            : base()
        {
            _stockholder_id = "";
            _capital_account_no = "";
            _deal_no = "";
            _report_code = "";
            _entrust_direction_name = "";
            _bs_direction_name = "";
            _entrust_oc_name = "";
            _invest_typename = "";
            _process_status = ' ';
            _error_info = "";
        }
    }
}

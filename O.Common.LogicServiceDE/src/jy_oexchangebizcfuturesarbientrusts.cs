/*
 * Holds one row of fifteen values and moves it to and from a T2 packet. The values are fund,
 * asset, combi and market numbers, a report code, a direction, a price type, a price, an amount,
 * invest and cmborder types, a minimum volume, ins and external order ids and a remark.
 * PackRowHeader declares fifteen typed columns under key strings, PackRow appends the fifteen
 * field values in that same order, and UnpackRow reads each field back by its key. The two string
 * setters pass their value, with the column's key and width, through the inherited CheckString
 * before storing it.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
   /// <summary>
   /// 组合报盘T2参数自动生成的代码类
   /// </summary>
    public class jy_oexchangebizcfuturesarbientrusts : LSParamBase
    {
        #region 成员变量
        /// <summary>
        /// Numeric fields are not set in the constructor, so they start at 0, which is also the
        /// fallback UnpackRow passes for them.
        /// </summary>
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        private string _report_code;
        private int _entrust_direction;
        /// <summary>
        /// The constructor sets the char fields to a space rather than leaving them at '\0',
        /// matching the space fallback used in UnpackRow.
        /// </summary>
        private char _entrust_price_type;
        private double _entrust_price;
        private double _entrust_amount;
        private char _invest_type;
        private char _cmborder_type;
        private double _min_volume;
        private int _ins_id;
        private int _external_ordid;
        private string _third_remark;
        #endregion

        #region 属性
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }

        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }

        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _combi_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _combi_id = value; }
        }

        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }

        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The value is passed by ref, so CheckString can replace it before it is stored;
                // the key and the limit of 32 are the ones PackRowHeader declares for this string
                // column.
                CheckString(ref value, "691731218117.", 32);
                _report_code = value; 
            }
        }

        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_direction = value; }
        }

        public char EntrustPriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price_type = value; }
        }

        public double EntrustPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price = value; }
        }

        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_amount = value; }
        }

        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _invest_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _invest_type = value; }
        }

        public char CmborderType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cmborder_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _cmborder_type = value; }
        }

        public double MinVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _min_volume; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _min_volume = value; }
        }

        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_id = value; }
        }

        public int ExternalOrdid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _external_ordid; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _external_ordid = value; }
        }

        public string ThirdRemark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _third_remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // Same check as in ReportCode, but with this column's key and its declared width
                // of 256.
                CheckString(ref value, "691731218127.", 256);
                _third_remark = value; 
            }
        }

        #endregion

        #region 接口方法
        /// <summary>
        /// 根据T2类型定义定义表头
        /// </summary>
        /// <param name="pack">T2组包类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Columns are declared in the order in which PackRow appends values. AddValue passes
            // no key, so moving or adding a line here without the matching change in PackRow would
            // pair values with the wrong columns.
            pack.AddFieldInt("691731218113.");
            pack.AddFieldInt("691731218114.");
            pack.AddFieldInt("691731218115.");
            pack.AddFieldInt("691731218116.");
            // The width of 32 is the same limit the ReportCode setter passes to CheckString.
            pack.AddFieldStr("691731218117.", 32);
            pack.AddFieldInt("691731218118.");
            pack.AddFieldChar("691731218119.");
            // Entrust price is declared with the arguments 20 and 12, whereas entrust amount and
            // minimum volume below pass 20 and 4.
            T2.ExtendPackMethod.AddFieldDouble(pack, "691731218120.", 20, 12);
            T2.ExtendPackMethod.AddFieldDouble(pack, "691731218121.", 20, 4);
            pack.AddFieldChar("691731218122.");
            pack.AddFieldChar("691731218123.");
            T2.ExtendPackMethod.AddFieldDouble(pack, "691731218124.", 20, 4);
            pack.AddFieldInt("691731218125.");
            pack.AddFieldInt("691731218126.");
            // The remark column is 256 wide, the limit the ThirdRemark setter checks.
            pack.AddFieldStr("691731218127.", 256);
        }

        /// <summary>
        /// 根据自定义参数的方法打包
        /// </summary>
        /// <param name="pack">T2组包类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are appended by position: the nth AddValue fills the nth column declared in
            // PackRowHeader, so both lists must keep the same fifteen entries in the same order.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            // Fields are read directly, not through the properties, so what gets packed is the
            // value the setter stored after CheckString, or the empty string from the constructor
            // if the property was never set.
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_invest_type);
            pack.AddValue(_cmborder_type);
            pack.AddValue(_min_volume);
            pack.AddValue(_ins_id);
            pack.AddValue(_external_ordid);
            pack.AddValue(_third_remark);
        }
        /// <summary>
        /// 根据定义解析出参数字段
        /// </summary>
        /// <param name="unpack">T2解析类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each field is looked up by its key, so the order of these lines does not matter. The
            // second argument is the fallback: 0 for numbers, a space for chars and an empty
            // string for strings, the same values the constructor starts from.
            _fund_id = unpack.GetInt("691731218113.", (int)0);
            _asset_id = unpack.GetInt("691731218114.", (int)0);
            _combi_id = unpack.GetInt("691731218115.", (int)0);
            _market_no = unpack.GetInt("691731218116.", (int)0);
            // The backing field is assigned directly, so the CheckString step in the ReportCode
            // setter is not applied to unpacked text.
            _report_code = unpack.GetStr("691731218117.", "");
            _entrust_direction = unpack.GetInt("691731218118.", (int)0);
            _entrust_price_type = unpack.GetChar("691731218119.", ' ');
            _entrust_price = unpack.GetDouble("691731218120.", (double)0);
            _entrust_amount = unpack.GetDouble("691731218121.", (double)0);
            _invest_type = unpack.GetChar("691731218122.", ' ');
            _cmborder_type = unpack.GetChar("691731218123.", ' ');
            _min_volume = unpack.GetDouble("691731218124.", (double)0);
            _ins_id = unpack.GetInt("691731218125.", (int)0);
            _external_ordid = unpack.GetInt("691731218126.", (int)0);
            _third_remark = unpack.GetStr("691731218127.", "");
        }
        
        /// <summary>
        /// Writing the fields directly skips the setters' CheckString; the ten int and double
        /// fields are left at the default 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizcfuturesarbientrusts()
        :base()
        {
            _report_code = "";
            _entrust_price_type = ' ';
            _invest_type = ' ';
            _cmborder_type = ' ';
            _third_remark = "";
        }
        #endregion

    }

}

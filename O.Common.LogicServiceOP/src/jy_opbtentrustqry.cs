using System;
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.T2.MakeFunction;
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///逻辑功能(40009)期权篮子委托查询
    ///</summary>
    public class jy_opbtentrustqry : LSParamBase
    {
        /// <summary>
        /// The private fields hold the raw column values that PackRow sends and UnpackRow fills
        /// directly. These assignments bypass the property setters, so unpacked strings are not
        /// length-checked.
        /// </summary>
        private int _row_position;///<summary>对应表头字段row_position</summary>
        private string _pbjllx;///<summary>对应表头字段pbjllx</summary>
        private string _sbbh;///<summary>对应表头字段sbbh</summary>
        /// <summary>
        /// The order number is an int here, while sbbh, the basket number, is a string. The two are
        /// not interchangeable as keys.
        /// </summary>
        private int _wtxh;///<summary>对应表头字段wtxh</summary>
        private string _wtfx;///<summary>对应表头字段wtfx</summary>
        private double _wtjg;///<summary>对应表头字段wtjg</summary>
        private double _wtsl;///<summary>对应表头字段wtsl</summary>
        private string _zqdm;///<summary>对应表头字段zqdm</summary>
        private string _gddm;///<summary>对应表头字段gddm</summary>
        private char _jysc;///<summary>对应表头字段jysc</summary>
        private string _wtsj;///<summary>对应表头字段wtsj</summary>
        private string _zcdy;///<summary>对应表头字段zcdy</summary>
        private char _tzlx;///<summary>对应表头字段tzlx</summary>
        /// <summary>
        /// The date is carried as an integer rather than a string, so it packs with AddFieldInt and
        /// defaults to 0 when absent.
        /// </summary>
        private int _wtrq;///<summary>对应表头字段wtrq</summary>
        private char _wtzt;///<summary>对应表头字段wtzt</summary>
        private double _cdsl;///<summary>对应表头字段cdsl</summary>
        private char _pbt_kpfx;///<summary>对应表头字段pbt_kpfx</summary>
        private string _pbt_wtsx;///<summary>对应表头字段pbt_wtsx</summary>
        private char _pbt_zhlx;///<summary>对应表头字段pbt_zhlx</summary>
        private char _pbt_wtlb;///<summary>对应表头字段pbt_wtlb</summary>

        ///<summary>包标识</summary>
        public int RowPosition
        {
            // Every accessor is kept out of inlining, like the pack and unpack methods. Plain
            // fields, if they replaced these accessors, would lose this attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _row_position; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            // Integer, double and char properties take any value with no check. Range and code
            // validity are left to the receiving side.
            _row_position = value; }
        }
        ///<summary>篮子委托的交易类型(暂不支持套保/锁定/平仓)
        ///0：开仓</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Pbjllx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pbjllx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "pbjllx", 64); _pbjllx = value; }
        }
        ///<summary>篮子单编号的序号，程序产生</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Sbbh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sbbh; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "sbbh", 64); _sbbh = value; }
        }
        ///<summary>委托序号</summary>
        public int Wtxh
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtxh; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _wtxh = value; }
        }
        ///<summary>委托方向 0-买入开仓 1-卖出开仓 2-买入平仓 3-卖出平仓 4-权利方自动行权 5-义务方自动行权 6-证券锁定 7-证券解锁 8-质押借入 9-质押返还 A-备兑开仓 B-备兑平仓  
        ///0 ：  委托方向 --买入 
        ///1 ：  委托方向 --卖出
        ///小于0：  委托方向 --全部</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Wtfx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtfx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "wtfx", 3); _wtfx = value; }
        }
        ///<summary>委托价格</summary>
        public double Wtjg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtjg; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _wtjg = value; }
        }
        ///<summary>委托数量</summary>
        public double Wtsl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtsl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _wtsl = value; }
        }
        ///<summary>证券代码</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Zqdm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _zqdm; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "zqdm", 32); _zqdm = value; }
        }
        ///<summary>股东代码或账户</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Gddm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _gddm; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "gddm", 30); _gddm = value; }
        }
        ///<summary>交易市场
        ///0:上海 1:深圳 2:期权交易市场</summary>
        public char Jysc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jysc; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _jysc = value; }
        }
        ///<summary>委托时间</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Wtsj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtsj; }
            // The limit of 6 characters fits a compact time value. A longer string throws instead
            // of being truncated on the wire.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "wtsj", 6); _wtsj = value; }
        }
        ///<summary>指定单元</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string Zcdy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _zcdy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "zcdy", 32); _zcdy = value; }
        }
        ///<summary>投资类别
        ///0:备兑  1：投志
        ///0表示：备兑
        ///1表示：投机
        ///5表示：ETF现金替代
        ///6表示：ETF换入
        ///7表示：ETF换出</summary>
        public char Tzlx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _tzlx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _tzlx = value; }
        }
        ///<summary>委托日期</summary>
        public int Wtrq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtrq; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _wtrq = value; }
        }
        ///<summary>委托状态
        ///A 篮子委托成功
        ///B 篮子委托确认成功 
        ///C 篮子委托确认失败 
        ///D 篮子委托确认撤单 
        ///E 篮子委托部分成交确认撤单 
        ///F 篮子委托成交确认</summary>
        public char Wtzt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _wtzt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _wtzt = value; }
        }
        ///<summary>成交数量</summary>
        public double Cdsl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _cdsl; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _cdsl = value; }
        }
        ///<summary>开平仓方向 开仓、平仓  0：开仓    1：平仓</summary>
        public char PbtKpfx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pbt_kpfx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _pbt_kpfx = value; }
        }
        ///<summary>委托属性 2位字符串  第一位：执行后是否限仓，Y或者N  第二位：是否均摊，暂共6列，开仓方向在前3列，平仓方向在后3列，Y或者N</summary>
        ///<exception cref="System.ArgumentOutOfRangeException">参数值过长</exception>
        public string PbtWtsx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pbt_wtsx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString( ref value, "pbt_wtsx", 3); _pbt_wtsx = value; }
        }
        ///<summary>做T类型
        ///N 不限
        ///T 满足做T
        ///M 满足做M
        ///Z 满足做Z</summary>
        public char PbtZhlx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pbt_zhlx; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _pbt_zhlx = value; }
        }
        ///<summary>委托类别 ，默认0 
        ///0 普通委托
        ///1 期权组合</summary>
        public char PbtWtlb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _pbt_wtlb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            _pbt_wtlb = value; }
        }

        ///<summary>打包</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // The header must list fields in the same order and with the same types that PackRow
            // adds values, since the values are written positionally against these declarations.
            // Adding, removing or reordering a field here without the matching change in PackRow
            // misaligns every later column.
            pack.AddFieldInt("row_position");///<summary>包标识</summary>
            // String widths here mirror the CheckString limits in the setters: 64 for pbjllx and
            // sbbh, 32 for zqdm and zcdy, 30 for gddm, 6 for wtsj and 3 for pbt_wtsx.
            pack.AddFieldStr("pbjllx", 64);///<summary>篮子委托的交易类型(暂不支持套保/锁定/平仓)
            ///0：开仓</summary>
            pack.AddFieldStr("sbbh", 64);///<summary>篮子单编号的序号，程序产生</summary>
            pack.AddFieldInt("wtxh");///<summary>委托序号</summary>
            // The width of 3 matches the CheckString limit in the Wtfx setter. Both limits must
            // change together, or a value accepted by the property may not fit the packed field.
            pack.AddFieldStr("wtfx", 3);///<summary>委托方向 0-买入开仓 1-卖出开仓 2-买入平仓 3-卖出平仓 4-权利方自动行权 5-义务方自动行权 6-证券锁定 7-证券解锁 8-质押借入 9-质押返还 A-备兑开仓 B-备兑平仓  
            ///0 ：  委托方向 --买入 
            ///1 ：  委托方向 --卖出
            ///小于0：  委托方向 --全部</summary>
            pack.AddFieldDouble("wtjg", 16, 8);///<summary>委托价格</summary>
            // Quantities are declared as doubles with width 20 and scale 4, so fractional
            // quantities up to four decimal places survive the round trip. The same shape is used
            // for cdsl.
            pack.AddFieldDouble("wtsl", 20, 4);///<summary>委托数量</summary>
            pack.AddFieldStr("zqdm", 32);///<summary>证券代码</summary>
            pack.AddFieldStr("gddm", 30);///<summary>股东代码或账户</summary>
            pack.AddFieldChar("jysc");///<summary>交易市场
            ///0:上海 1:深圳 2:期权交易市场</summary>
            pack.AddFieldStr("wtsj", 6);///<summary>委托时间</summary>
            pack.AddFieldStr("zcdy", 32);///<summary>指定单元</summary>
            // Investment type codes are single characters, so digit codes such as 5, 6 and 7
            // travel as characters, not numbers.
            pack.AddFieldChar("tzlx");///<summary>投资类别
            ///0:备兑  1：投志
            ///0表示：备兑
            ///1表示：投机
            ///5表示：ETF现金替代
            ///6表示：ETF换入
            ///7表示：ETF换出</summary>
            pack.AddFieldInt("wtrq");///<summary>委托日期</summary>
            pack.AddFieldChar("wtzt");///<summary>委托状态
            ///A 篮子委托成功
            ///B 篮子委托确认成功 
            ///C 篮子委托确认失败 
            ///D 篮子委托确认撤单 
            ///E 篮子委托部分成交确认撤单 
            ///F 篮子委托成交确认</summary>
            pack.AddFieldDouble("cdsl", 20, 4);///<summary>成交数量</summary>
            pack.AddFieldChar("pbt_kpfx");///<summary>开平仓方向 开仓、平仓  0：开仓    1：平仓</summary>
            // The width allows three characters even though the summary describes a two-character
            // value. The setter enforces the same limit of 3.
            pack.AddFieldStr("pbt_wtsx", 3);///<summary>委托属性 2位字符串  第一位：执行后是否限仓，Y或者N  第二位：是否均摊，暂共6列，开仓方向在前3列，平仓方向在后3列，Y或者N</summary>
            pack.AddFieldChar("pbt_zhlx");///<summary>做T类型
            ///N 不限
            ///T 满足做T
            ///M 满足做M
            ///Z 满足做Z</summary>
            pack.AddFieldChar("pbt_wtlb");///<summary>委托类别 ，默认0 
            ///0 普通委托
            ///1 期权组合</summary>
        }
        ///<summary>打包</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(HSUCF.Communication.IT2Packer pack)
        {
	        // Values go out in exactly the order PackRowHeader declared the fields, one value per
	        // field. A value added out of order lands under the wrong column name.
	        pack.AddValue(_row_position);///<summary>对应表头字段row_position</summary>
	        pack.AddValue(_pbjllx);///<summary>对应表头字段pbjllx</summary>
	        pack.AddValue(_sbbh);///<summary>对应表头字段sbbh</summary>
	        pack.AddValue(_wtxh);///<summary>对应表头字段wtxh</summary>
	        pack.AddValue(_wtfx);///<summary>对应表头字段wtfx</summary>
	        pack.AddValue(_wtjg);///<summary>对应表头字段wtjg</summary>
	        pack.AddValue(_wtsl);///<summary>对应表头字段wtsl</summary>
	        pack.AddValue(_zqdm);///<summary>对应表头字段zqdm</summary>
	        pack.AddValue(_gddm);///<summary>对应表头字段gddm</summary>
	        pack.AddValue(_jysc);///<summary>对应表头字段jysc</summary>
	        pack.AddValue(_wtsj);///<summary>对应表头字段wtsj</summary>
	        pack.AddValue(_zcdy);///<summary>对应表头字段zcdy</summary>
	        pack.AddValue(_tzlx);///<summary>对应表头字段tzlx</summary>
	        pack.AddValue(_wtrq);///<summary>对应表头字段wtrq</summary>
	        pack.AddValue(_wtzt);///<summary>对应表头字段wtzt</summary>
	        pack.AddValue(_cdsl);///<summary>对应表头字段cdsl</summary>
	        pack.AddValue(_pbt_kpfx);///<summary>对应表头字段pbt_kpfx</summary>
	        pack.AddValue(_pbt_wtsx);///<summary>对应表头字段pbt_wtsx</summary>
	        pack.AddValue(_pbt_zhlx);///<summary>对应表头字段pbt_zhlx</summary>
	        pack.AddValue(_pbt_wtlb);///<summary>对应表头字段pbt_wtlb</summary>
        }
        ///<summary>解包</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
	        // Each field is read by name, so the order here does not matter, unlike packing. A
	        // field absent from the row yields the default given: 0 for numbers, an empty string
	        // for text, and a space for single-character fields.
	        _row_position = unpack.GetInt("row_position", 0);///<summary>包标识</summary>
	        _pbjllx = unpack.GetStr("pbjllx", "");///<summary>篮子委托的交易类型(暂不支持套保/锁定/平仓)
            ///0：开仓</summary>
	        _sbbh = unpack.GetStr("sbbh", "");///<summary>篮子单编号的序号，程序产生</summary>
	        _wtxh = unpack.GetInt("wtxh", 0);///<summary>委托序号</summary>
	        // Direction is a string of up to three characters, not a char, so it can carry the
	        // letter codes as well as values below zero for the "all" case described in the
	        // summary.
	        _wtfx = unpack.GetStr("wtfx", "");///<summary>委托方向 0-买入开仓 1-卖出开仓 2-买入平仓 3-卖出平仓 4-权利方自动行权 5-义务方自动行权 6-证券锁定 7-证券解锁 8-质押借入 9-质押返还 A-备兑开仓 B-备兑平仓  
            ///0 ：  委托方向 --买入 
            ///1 ：  委托方向 --卖出
            ///小于0：  委托方向 --全部</summary>
	        _wtjg = unpack.GetDouble("wtjg", 0);///<summary>委托价格</summary>
	        _wtsl = unpack.GetDouble("wtsl", 0);///<summary>委托数量</summary>
	        _zqdm = unpack.GetStr("zqdm", "");///<summary>证券代码</summary>
	        _gddm = unpack.GetStr("gddm", "");///<summary>股东代码或账户</summary>
	        _jysc = unpack.GetChar("jysc", ' ');///<summary>交易市场
            ///0:上海 1:深圳 2:期权交易市场</summary>
	        _wtsj = unpack.GetStr("wtsj", "");///<summary>委托时间</summary>
	        _zcdy = unpack.GetStr("zcdy", "");///<summary>指定单元</summary>
	        _tzlx = unpack.GetChar("tzlx", ' ');///<summary>投资类别
            ///0:备兑  1：投志
            ///0表示：备兑
            ///1表示：投机
            ///5表示：ETF现金替代
            ///6表示：ETF换入
            ///7表示：ETF换出</summary>
	        _wtrq = unpack.GetInt("wtrq", 0);///<summary>委托日期</summary>
	        _wtzt = unpack.GetChar("wtzt", ' ');///<summary>委托状态
            ///A 篮子委托成功
            ///B 篮子委托确认成功 
            ///C 篮子委托确认失败 
            ///D 篮子委托确认撤单 
            ///E 篮子委托部分成交确认撤单 
            ///F 篮子委托成交确认</summary>
	        _cdsl = unpack.GetDouble("cdsl", 0);///<summary>成交数量</summary>
	        _pbt_kpfx = unpack.GetChar("pbt_kpfx", ' ');///<summary>开平仓方向 开仓、平仓  0：开仓    1：平仓</summary>
	        _pbt_wtsx = unpack.GetStr("pbt_wtsx", "");///<summary>委托属性 2位字符串  第一位：执行后是否限仓，Y或者N  第二位：是否均摊，暂共6列，开仓方向在前3列，平仓方向在后3列，Y或者N</summary>
	        _pbt_zhlx = unpack.GetChar("pbt_zhlx", ' ');///<summary>做T类型
            ///N 不限
            ///T 满足做T
            ///M 满足做M
            ///Z 满足做Z</summary>
	        _pbt_wtlb = unpack.GetChar("pbt_wtlb", ' ');///<summary>委托类别 ，默认0 
            ///0 普通委托
            ///1 期权组合</summary>
        }
        ///<summary>功能参数构造</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_opbtentrustqry()
        :base()
        {
            // String fields start as empty strings rather than null so that PackRow never adds a
            // null value. Character fields start as a space, the same default UnpackRow uses for a
            // missing field, so a fresh instance and one unpacked from an empty row look alike.
            _pbjllx = "";
            _sbbh = "";
            _wtfx = "";
            _zqdm = "";
            _gddm = "";
            // A space means "not set" for the char fields, so it is not a valid code for the
            // market, type or status values.
            _jysc = ' ';
            _wtsj = "";
            _zcdy = "";
            _tzlx = ' ';
            _wtzt = ' ';
            _pbt_kpfx = ' ';
            _pbt_wtsx = "";
            _pbt_zhlx = ' ';
            _pbt_wtlb = ' ';
        }
    }
}

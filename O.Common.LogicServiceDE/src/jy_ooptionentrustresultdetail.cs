/*
 * Carries one row describing the outcome for a single entrust through the T2 packer. It holds four
 * int serial or id numbers, a one-character risk warning flag, a double amount, an int error
 * number, and two error strings with limits of 1024 and 4000. PackRowHeader declares nine columns,
 * and PackRow writes nine values in the same order without names. UnpackRow reads each column back
 * by name into the private fields behind the properties. Only the two string setters call
 * CheckString; every other setter stores the value as given.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// O.Common.LogicService.jy_ooptionentrustresultdetail 的参数类定义
    /// </summary>
    public class jy_ooptionentrustresultdetail : LSParamBase
    {
        #region 参数属性定义
        private int _batch_serial_no;
        /// <summary>
        /// batch_serial_no,int
        /// </summary>
        public int BatchSerialNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _batch_serial_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _batch_serial_no = value; }
        }
        private int _risk_serial_no;
        /// <summary>
        /// risk_serial_no,int
        /// </summary>
        public int RiskSerialNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _risk_serial_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _risk_serial_no = value; }
        }
        private int _external_ordid;
        /// <summary>
        /// external_ordid,int
        /// </summary>
        public int ExternalOrdid
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _external_ordid; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _external_ordid = value; }
        }
        private int _entrust_serial_no;
        /// <summary>
        /// entrust_serial_no,int
        /// </summary>
        public int EntrustSerialNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_serial_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_serial_no = value; }
        }
        private char _risk_warning_flag;
        /// <summary>
        /// risk_warning_flag,char(1)
        /// </summary>
        public char RiskWarningFlag
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _risk_warning_flag; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _risk_warning_flag = value; }
        }
        private double _entrust_amount;
        /// <summary>
        /// 委托数量
        /// entrust_amount,double
        /// </summary>
        public double EntrustAmount
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_amount; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_amount = value; }
        }
        private int _error_no;
        /// <summary>
        /// error_no,int
        /// </summary>
        public int ErrorNo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// error_info,string(1024)
        /// </summary>
        public string ErrorInfo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_info; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            {
                // value is passed by ref, so the stored text is whatever value holds after
                // CheckString, checked under error_info against 1024, the same figure declared for
                // this column in PackRowHeader.
                this.CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        }
        private string _error_pathinfo;
        /// <summary>
        /// error_pathinfo,string(4000)
        /// </summary>
        public string ErrorPathinfo
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_pathinfo; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            {
                // Same pattern as ErrorInfo but with 4000, which again matches the length passed
                // to AddFieldStr for error_pathinfo, so the two should be changed together.
                this.CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // This sequence is the row layout that PackRow follows position by position; the error
            // columns come last, after the amount.
            pack.AddFieldInt("batch_serial_no");
            pack.AddFieldInt("risk_serial_no");
            pack.AddFieldInt("external_ordid");
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldChar("risk_warning_flag");
            // The amount column gets the same 20 and 4 arguments as the amount columns of the
            // enable-amount result row.
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("error_pathinfo", 4000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Nine values are written in header order. Char, double, int and string values are
            // interleaved, so a line moved out of order here would pair a value with a column of a
            // different type.
            pack.AddValue(_batch_serial_no);
            pack.AddValue(_risk_serial_no);
            pack.AddValue(_external_ordid);
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_risk_warning_flag);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_error_no);
            // Unless set through the properties, both error strings are the "" from the
            // constructor, so no null is added.
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each column is looked up by name, with 0, a space or "" as the fallback argument.
            // The strings are stored directly, so the setters' CheckString calls with 1024 and
            // 4000 are not applied here.
            _batch_serial_no = unpack.GetInt("batch_serial_no", 0);
            _risk_serial_no = unpack.GetInt("risk_serial_no", 0);
            _external_ordid = unpack.GetInt("external_ordid", 0);
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _error_pathinfo = unpack.GetStr("error_pathinfo", "");
        }

        /// <summary>
        /// 构造参数对象实例
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ooptionentrustresultdetail()
        {
            // The char and both strings start at the same values UnpackRow falls back to. The ints
            // and the amount are 0 by language default, so a fresh object packs as a row of all
            // default values.
            _risk_warning_flag = ' ';
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}

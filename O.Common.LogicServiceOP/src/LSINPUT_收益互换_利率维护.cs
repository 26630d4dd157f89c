/*
 * Defines the request and response objects for the 收益互换 rate maintenance call. The input class
 * holds seven scalar values and writes them out through a T2 packer in two passes: PackRowHeader
 * declares each field's name and type, then PackRow adds the values. Both passes must list the
 * fields in the same order and with matching types. The output class goes the other way. UnpackRow
 * reads the error number, error text and error path from an unpacker by field name into a fresh
 * instance. No rows come back beyond those three fields.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 收益互换利率维护
	/// </summary>
	public class LSINPUT_收益互换_利率维护 : LSParamBase
	{
		private Int32 _action_in;
		/// <summary>
		/// 接口标志
		/// </summary>
		public Int32 ActionIn
		{
			get { return _action_in; }
			set { _action_in = value; }
		}
		private Int32 _rate_no;
		/// <summary>
		/// 利率编号
		/// </summary>
		public Int32 RateNo
		{
			get { return _rate_no; }
			set { _rate_no = value; }
		}
		private Int32 _fund_id;
		/// <summary>
		/// 组合代码
		/// </summary>
		public Int32 FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		private char _owner_rate_type;
		/// <summary>
		/// 利率类型
		/// </summary>
		public char OwnerRateType
		{
			get { return _owner_rate_type; }
			set { _owner_rate_type = value; }
		}
		private Int32 _effective_date;
		/// <summary>
		/// 生效日期
		/// </summary>
		public Int32 EffectiveDate
		{
			get { return _effective_date; }
			set { _effective_date = value; }
		}
		private Int32 _expire_date;
		/// <summary>
		/// 失效日期
		/// </summary>
		public Int32 ExpireDate
		{
			get { return _expire_date; }
			set { _expire_date = value; }
		}
		private double _year_rate;
		/// <summary>
		/// 年化利率
		/// </summary>
		public double YearRate
		{
			get { return _year_rate; }
			set { _year_rate = value; }
		}
			
		/// <summary>
		/// Declares the wire layout. The names here are the keys the remote side reads, so renaming
		/// a property does not change them but editing a string does.
		/// </summary>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt("action_in");
			pack.AddFieldInt("rate_no");
			pack.AddFieldInt("fund_id");
			pack.AddFieldChar("owner_rate_type");
			pack.AddFieldInt("effective_date");
			pack.AddFieldInt("expire_date");
			// year_rate is the only field given size arguments (15, 8). The int and char fields
			// use the packer's defaults.
			pack.AddFieldDouble("year_rate", 15, 8);
		}
		
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// Values are added in the same order as the fields in PackRowHeader. If a line is
			// moved here but not there, values land under the wrong field names.
			pack.AddValue(_action_in);
			pack.AddValue(_rate_no);
			pack.AddValue(_fund_id);
			pack.AddValue(_owner_rate_type);
			pack.AddValue(_effective_date);
			pack.AddValue(_expire_date);
			pack.AddValue(_year_rate);
		}
		
		public LSINPUT_收益互换_利率维护()
		{
			// Starts the rate type as a space instead of the default '\0', so an unset type is
			// packed as a blank char.
			_owner_rate_type = ' ';
		}
  	}

    /// <summary>
    /// 收益互换_利率维护的出参
    /// </summary>
    public class LSOUTPUT_收益互换_利率维护 : LSParamBase
    {
        private Int32 _error_no;
        /// <summary>
        /// 错误代码
        /// </summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        private string _error_info;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                // The 1024 limit is applied only when the property is set from outside. UnpackRow
                // assigns the field directly and skips this check.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        private string _error_pathinfo;
        /// <summary>
        /// 错误路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
        {
            // Fields are read by name, so their order here does not have to match the sender's.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_收益互换_利率维护()
        {
            // Empty strings keep ErrorInfo and ErrorPathinfo from returning null before UnpackRow
            // has run.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}

/*
 * Carries one row of a cash account import result (company, operator, date, account string,
 * current cash, success flag and error text) and converts it to and from T2 packets through the
 * LSParamBase hooks. PackRowHeader, PackRow and UnpackRow list the seven columns in the same
 * order: PackRow depends on that order, and UnpackRow looks the columns up by name. The
 * constructor sets the two strings and the flag to the same values UnpackRow falls back to.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public;
using O.Common.Config;


namespace O.Common.LogicServiceOP
{
    #region jy_oimport_cashimportresult表
    /// <summary>
    /// 资金账户导入结果-输出
    /// </summary>
    public class jy_oimport_cashimportresult : LSParamBase
    {
        #region 属性
        
        /// <summary>
        /// The int and double properties store any value unchanged; only account_str and error_info
        /// pass through CheckString.
        /// </summary>
        private int _company_id;

        /// <summary>
        /// 公司ID 
        /// </summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _company_id = value;
            }
        }

        private int _operator_no;

        /// <summary>
        /// 操作员ID 
        /// </summary>
        public int OperatorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _operator_no = value;
            }
        }

        private int _business_date;

        /// <summary>
        /// 业务日期 
        /// </summary>
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _business_date = value;
            }
        }

        private string _account_str;

        /// <summary>
        /// 账户串 
        /// </summary>
        public string AccountStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _account_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The limit 128 matches the width PackRowHeader declares for account_str;
                // CheckString gets value by ref, so the stored string is whatever it leaves there.
                CheckString(ref value, "account_str", 128);
                _account_str = value;
            }
        }

        private double _current_cash;

        /// <summary>
        /// 当前现金 
        /// </summary>
        public double CurrentCash
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _current_cash; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _current_cash = value;
            }
        }

        /// <summary>
        /// A single char with no setter check; a new object holds a space here until it is set or
        /// unpacked.
        /// </summary>
        private char _import_flag;

        /// <summary>
        /// 导入成功标志 
        /// </summary>
        public char ImportFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _import_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _import_flag = value;
            }
        }

        private string _error_info;

        /// <summary>
        /// 导入成功标志为“Y”时错误信息为空，如果导入成功标志为“N”则说明错误原因 
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        #endregion

        #region 打包解包方法

        /// <summary>
        /// Column order must match the AddValue order in PackRow, because those values carry no
        /// names. Compared with jy_oimport_cashimportqry, this header starts with company_id,
        /// operator_no and business_date and has no sys_enable_balance, asset_id, fund_id or
        /// capital_account_type columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("business_date");
            pack.AddFieldStr("account_str", 128);
            pack.AddFieldDouble("current_cash", 18, 2);
            pack.AddFieldChar("import_flag");
            pack.AddFieldStr("error_info", 1024);
        }

        /// <summary>
        /// For a freshly constructed object, this writes three zeros, an empty account_str, 0 for
        /// current_cash, a space for import_flag and an empty error_info.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_business_date);
            pack.AddValue(_account_str);
            pack.AddValue(_current_cash);
            pack.AddValue(_import_flag);
            pack.AddValue(_error_info);
        }

        /// <summary>
        /// Reads each column by name with the second argument as the fallback, and assigns the
        /// backing fields directly, so received strings do not pass through CheckString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt("company_id", 0);
            _operator_no = unpack.GetInt("operator_no", 0);
            _business_date = unpack.GetInt("business_date", 0);
            _account_str = unpack.GetStr("account_str", "");
            _current_cash = unpack.GetDouble("current_cash", 0d);
            _import_flag = unpack.GetChar("import_flag", ' ');
            _error_info = unpack.GetStr("error_info", "");
        }
        #endregion

        /// <summary>
        /// The ints and the double keep their default 0, and the strings and flag are set to the
        /// same values UnpackRow falls back to, so PackRow never meets a null string on a new
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oimport_cashimportresult()
        {
            _account_str = "";
            _import_flag = ' ';
            _error_info = "";
        }
    }
    #endregion
}

/*
 * Carries one row of a cash account import, with the account string, two cash amounts, the import
 * outcome and the operator, date, asset, fund and account type it applies to, and converts it to
 * and from T2 packets through the LSParamBase hooks. PackRowHeader declares ten columns, PackRow
 * writes the field values in that same order, and UnpackRow refills the fields by column name with
 * defaults. Only the two string setters call CheckString, each with the width the header gives
 * that column.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public;
using O.Common.Config;


namespace O.Common.LogicServiceOP
{
    #region jy_oimport_cashimportqry表
    /// <summary>
    /// 资金账户导入视图-输入
    /// </summary>
    public class jy_oimport_cashimportqry : LSParamBase
    {
        #region 属性
        
        /// <summary>
        /// account_str is limited to 128 here and declared 128 wide in PackRowHeader; the two
        /// numbers must be changed together.
        /// </summary>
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
                CheckString(ref value, "account_str", 128);
                _account_str = value;
            }
        }

        /// <summary>
        /// current_cash and sys_enable_balance are plain doubles with no setter check, so negative
        /// values, NaN or infinity are stored as given.
        /// </summary>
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

        private double _sys_enable_balance;

        /// <summary>
        /// 系统可用余额 
        /// </summary>
        public double SysEnableBalance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sys_enable_balance; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _sys_enable_balance = value;
            }
        }

        /// <summary>
        /// ImportFlag is a single char with no setter check; a new object holds a space here until
        /// a value is set or unpacked.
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
                // error_info has the largest limit in the class, 1024, matching its header width;
                // CheckString receives value by ref, so the stored string is whatever it leaves
                // there.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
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

        /// <summary>
        /// business_date is an int with no format check in the setter; a new object holds 0, as
        /// does a row where UnpackRow falls back to its default.
        /// </summary>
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

        private int _asset_id;

        /// <summary>
        /// 资产单元编码 
        /// </summary>
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _asset_id = value;
            }
        }

        private int _fund_id;

        /// <summary>
        /// 基金公司编码 
        /// </summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _fund_id = value;
            }
        }

        private char _capital_account_type;

        /// <summary>
        /// 资金账号类型 0:保证金账户 1：自有资金账户 
        /// </summary>
        public char CapitalAccountType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _capital_account_type = value;
            }
        }
        #endregion

        #region 打包解包方法

        /// <summary>
        /// The column order here must match the AddValue order in PackRow, because those values
        /// carry no names; both double columns are declared with the same 18 and 2 arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("account_str", 128);
            pack.AddFieldDouble("current_cash", 18, 2);
            pack.AddFieldDouble("sys_enable_balance", 18, 2);
            pack.AddFieldChar("import_flag");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("business_date");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("fund_id");
            pack.AddFieldChar("capital_account_type");
        }

        /// <summary>
        /// Writes values in header order; for example, an object with only AccountStr set writes
        /// that string, then 0 and 0 for the two amounts, a space for import_flag, an empty
        /// error_info, four zeros and finally a space for capital_account_type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_account_str);
            pack.AddValue(_current_cash);
            pack.AddValue(_sys_enable_balance);
            pack.AddValue(_import_flag);
            pack.AddValue(_error_info);
            pack.AddValue(_operator_no);
            pack.AddValue(_business_date);
            pack.AddValue(_asset_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_capital_account_type);
        }

        /// <summary>
        /// Looks up each column by name, so the incoming row's column order does not matter, and
        /// uses the second argument as the fallback; values are assigned to the backing fields
        /// directly and skip CheckString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _account_str = unpack.GetStr("account_str", "");
            _current_cash = unpack.GetDouble("current_cash", 0d);
            _sys_enable_balance = unpack.GetDouble("sys_enable_balance", 0d);
            _import_flag = unpack.GetChar("import_flag", ' ');
            _error_info = unpack.GetStr("error_info", "");
            _operator_no = unpack.GetInt("operator_no", 0);
            _business_date = unpack.GetInt("business_date", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _fund_id = unpack.GetInt("fund_id", 0);
            _capital_account_type = unpack.GetChar("capital_account_type", ' ');
        }
        #endregion

        /// <summary>
        /// Sets the two strings to empty and the two chars to a space, while the ints and doubles
        /// keep 0, so a new object matches what UnpackRow's fallbacks produce.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oimport_cashimportqry()
        {
            _account_str = "";
            _import_flag = ' ';
            _error_info = "";
            _capital_account_type = ' ';
        }
    }
    #endregion
}

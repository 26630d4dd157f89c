#define Framework4
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易期权委托请求[DAM:1024]（3.01）返回参数
    /// </summary>
    public class jy_opbtenturstex_out: LSParamBase
    {
        #region 参数对象

        #region 成员变量

        /// <summary>
        /// 参数[账户] -argument-
        /// </summary>
        private string _account_str;

        /// <summary>
        /// 参数[业务委托号] -argument-
        /// </summary>
        /// <remarks>同义词:业务委托编号</remarks>
        private string _branch_report_no;

        /// <summary>
        /// 参数[报盘合同号] -argument-
        /// </summary>
        /// <remarks>同义词:合同号,内部申报合同号,申报合同号</remarks>
        private string _branch_entrust_no;

        /// <summary>
        /// 参数[处理状态] -argument-
        /// </summary>
        private char _process_status;

        /// <summary>
        /// 参数[错误码] -argument-
        /// </summary>
        private int _error_no;

        /// <summary>
        /// 参数[错误信息] -argument-
        /// </summary>
        private string _error_info;

        /// <summary>
        /// 参数[市场代码] -argument-
        /// </summary>
        private string _market_name;

        /// <summary>
        /// 参数[证券代码] -argument-
        /// </summary>
        private string _report_code;
        #endregion

        #region 参数属性

        /// <summary>
        /// 参数[账户] -argument-
        /// </summary>
        public string AccountStr
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _account_str; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "account_str", 128);
                _account_str = value;
            }
        }

        /// <summary>
        /// 参数[业务委托号] -argument-
        /// </summary>
        public string BranchReportNo
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_report_no; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_report_no", 64);
                _branch_report_no = value;
            }
        }

        /// <summary>
        /// 参数[报盘合同号] -argument-
        /// </summary>
        public string BranchEntrustNo
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_entrust_no; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_entrust_no", 64);
                _branch_entrust_no = value;
            }
        }

        /// <summary>
        /// 参数[处理状态] -argument-
        /// </summary>
        public char ProcessStatus
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _process_status; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _process_status = value; }
        }

        /// <summary>
        /// 参数[错误码] -argument-
        /// </summary>
        public int ErrorNo
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _error_no; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _error_no = value; }
        }

        /// <summary>
        /// 参数[错误信息] -argument-
        /// </summary>
        public string ErrorInfo
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _error_info; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 参数[市场代码] -argument-
        /// </summary>
        public string MarketName
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _market_name; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "market_name", 128);
                _market_name = value;
            }
        }

        /// <summary>
        /// 参数[证券代码] -argument-
        /// </summary>
        public string ReportCode
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _report_code; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }
        #endregion

        #endregion

        #region 方法集

        #region 打包
#if Framework4
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("account_str", 128);
            pack.AddFieldStr("branch_report_no", 64);
            pack.AddFieldStr("branch_entrust_no", 64);
            pack.AddFieldChar("process_status");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("market_name", 128);
            pack.AddFieldStr("report_code", 32);
        }

#if Framework4
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_account_str);
            pack.AddValue(_branch_report_no);
            pack.AddValue(_branch_entrust_no);
            pack.AddValue(_process_status);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_market_name);
            pack.AddValue(_report_code);
        }
        #endregion

        #region 解包
#if Framework4
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _account_str = unpack.GetStr("account_str", "");
            _branch_report_no = unpack.GetStr("branch_report_no", "");
            _branch_entrust_no = unpack.GetStr("branch_entrust_no", "");
            _process_status = unpack.GetChar("process_status", ' ');
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _market_name = unpack.GetStr("market_name", "");
            _report_code = unpack.GetStr("report_code", "");
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化交易期权委托请求（3.01）返回参数对象
        /// </summary>
        #region #ctor()  Generated by pub_fun.SystemFunction.InitLogicServicePlugin 
#if Framework4
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public jy_opbtenturstex_out()
        {
            global::LSCore.LogicServiceWaterMark.DoValidate();
            _account_str = string.Empty;
            _branch_report_no = string.Empty;
            _branch_entrust_no = string.Empty;
            _process_status = ' ';
            _error_info = string.Empty;
            _market_name = string.Empty;
            _report_code = string.Empty;
        }
        #endregion

        #endregion

        #endregion
    }
}

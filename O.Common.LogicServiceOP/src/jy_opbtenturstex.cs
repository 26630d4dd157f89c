#define Framework4
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 交易期权委托请求[DAM:1024]（3.01）
    /// </summary>
    public class jy_opbtenturstex : LSParamBase
    {
        #region 参数对象
        
        #region 成员变量

        /// <summary>
        /// 参数[账户] -argument-
        /// </summary>
        private string _account_str;

        /// <summary>
        /// 参数[市场代码] -argument-
        /// </summary>
        private string _market_name;

        /// <summary>
        /// 参数[股东代码] -argument-
        /// </summary>
        private string _stockholder_id;

        /// <summary>
        /// 参数[证券代码] -argument-
        /// </summary>
        private string _report_code;

        /// <summary>
        /// 参数[证券名称] -argument-
        /// </summary>
        /// <remarks>同义词:名称,证券名称(s),stock_name</remarks>
        private string _stock_name;

        /// <summary>
        /// 参数[成交方向] -argument-
        /// </summary>
        /// <remarks>同义词:转出委托方向,委托方向,买卖标志</remarks>
        private string _out_entrust_direction;

        /// <summary>
        /// 参数[投资类型] -argument-
        /// </summary>
        /// <remarks>同义词:证券品种</remarks>
        private string _invest_typename;

        /// <summary>
        /// 参数[业务委托号] -argument-
        /// </summary>
        /// <remarks>同义词:业务委托编号</remarks>
        private string _branch_report_no;

        /// <summary>
        /// 参数[委托数量] -argument-
        /// </summary>
        /// <remarks>同义词:成交数量,报盘成交数量,order_volume,委托股数,数量,成交股数,报价数量,报盘成交数量,报价成交数量</remarks>
        private double _branch_entrust_amount;

        /// <summary>
        /// 参数[业务标志] -argument-
        /// </summary>
        private string _branch_flag;

        /// <summary>
        /// 参数[报盘日期] -argument-
        /// </summary>
        /// <remarks>同义词:申报时间,报价生效日期,报盘时间,委托日期,报价生效时间</remarks>
        private int _branch_entrust_date;

        /// <summary>
        /// 参数[报盘时间] -argument-
        /// </summary>
        /// <remarks>同义词:报价生效时间,委托时间,申报时间</remarks>
        private int _branch_report_time;

        /// <summary>
        /// 参数[报盘合同号] -argument-
        /// </summary>
        /// <remarks>同义词:合同号,内部申报合同号,申报合同号</remarks>
        private string _branch_entrust_no;

        /// <summary>
        /// 参数[委托价格] -argument-
        /// </summary>
        private double _branch_entrust_price;

        /// <summary>
        /// 参数[委托剩余数量] -argument-
        /// </summary>
        /// <remarks>同义词:剩余数量,剩余股数,未报数量,未成交数量</remarks>
        private double _branch_withdraw_amount;

        /// <summary>
        /// 参数[委托属性] -argument-
        /// </summary>
        /// <remarks>同义词:委托类型,委托状态，成交类型标志,报价方式标志,报价备注,成交方式标志</remarks>
        private string _branch_entrust_prop;

        /// <summary>
        /// 参数[内部属性] -argument-
        /// </summary>
        /// <remarks>同义词:委托状态</remarks>
        private string _branch_prop;

        /// <summary>
        /// 参数[委托备注] -argument-
        /// </summary>
        /// <remarks>同义词:委托属性,委托摘要</remarks>
        private string _branch_cancel_info;

        /// <summary>
        /// 参数[备注] -argument-
        /// </summary>
        /// <remarks>同义词:备注信息</remarks>
        private string _remark;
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
        /// 参数[股东代码] -argument-
        /// </summary>
        public string StockholderId
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _stockholder_id; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "stockholder_id", 20);
                _stockholder_id = value;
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

        /// <summary>
        /// 参数[证券名称] -argument-
        /// </summary>
        public string StockName
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _stock_name; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "stock_name", 128);
                _stock_name = value;
            }
        }

        /// <summary>
        /// 参数[成交方向] -argument-
        /// </summary>
        public string OutEntrustDirection
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _out_entrust_direction; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "out_entrust_direction", 64);
                _out_entrust_direction = value;
            }
        }

        /// <summary>
        /// 参数[投资类型] -argument-
        /// </summary>
        public string InvestTypename
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _invest_typename; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "invest_typename", 128);
                _invest_typename = value;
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
        /// 参数[委托数量] -argument-
        /// </summary>
        public double BranchEntrustAmount
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_entrust_amount; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _branch_entrust_amount = value; }
        }

        /// <summary>
        /// 参数[业务标志] -argument-
        /// </summary>
        public string BranchFlag
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_flag; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_flag", 64);
                _branch_flag = value;
            }
        }

        /// <summary>
        /// 参数[报盘日期] -argument-
        /// </summary>
        public int BranchEntrustDate
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_entrust_date; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _branch_entrust_date = value; }
        }

        /// <summary>
        /// 参数[报盘时间] -argument-
        /// </summary>
        public int BranchReportTime
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_report_time; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _branch_report_time = value; }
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
        /// 参数[委托价格] -argument-
        /// </summary>
        public double BranchEntrustPrice
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_entrust_price; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _branch_entrust_price = value; }
        }

        /// <summary>
        /// 参数[委托剩余数量] -argument-
        /// </summary>
        public double BranchWithdrawAmount
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_withdraw_amount; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set { _branch_withdraw_amount = value; }
        }

        /// <summary>
        /// 参数[委托属性] -argument-
        /// </summary>
        public string BranchEntrustProp
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_entrust_prop; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_entrust_prop", 8);
                _branch_entrust_prop = value;
            }
        }

        /// <summary>
        /// 参数[内部属性] -argument-
        /// </summary>
        public string BranchProp
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_prop; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_prop", 128);
                _branch_prop = value;
            }
        }

        /// <summary>
        /// 参数[委托备注] -argument-
        /// </summary>
        public string BranchCancelInfo
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _branch_cancel_info; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "branch_cancel_info", 256);
                _branch_cancel_info = value;
            }
        }

        /// <summary>
        /// 参数[备注] -argument-
        /// </summary>
        public string Remark
        {
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            get { return _remark; }
#if Framework4
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
            set
            {
                CheckString(ref value, "remark", 256);
                _remark = value;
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
            pack.AddFieldStr("market_name", 128);
            pack.AddFieldStr("stockholder_id", 20);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldStr("out_entrust_direction", 64);
            pack.AddFieldStr("invest_typename", 128);
            pack.AddFieldStr("branch_report_no", 64);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "branch_entrust_amount", 20,
                4);
            pack.AddFieldStr("branch_flag", 64);
            pack.AddFieldInt("branch_entrust_date");
            pack.AddFieldInt("branch_report_time");
            pack.AddFieldStr("branch_entrust_no", 64);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "branch_entrust_price", 20,
                12);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "branch_withdraw_amount", 20,
                4);
            pack.AddFieldStr("branch_entrust_prop", 8);
            pack.AddFieldStr("branch_prop", 128);
            pack.AddFieldStr("branch_cancel_info", 256);
            pack.AddFieldStr("remark", 256);
        }

#if Framework4
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_account_str);
            pack.AddValue(_market_name);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_out_entrust_direction);
            pack.AddValue(_invest_typename);
            pack.AddValue(_branch_report_no);
            pack.AddValue(_branch_entrust_amount);
            pack.AddValue(_branch_flag);
            pack.AddValue(_branch_entrust_date);
            pack.AddValue(_branch_report_time);
            pack.AddValue(_branch_entrust_no);
            pack.AddValue(_branch_entrust_price);
            pack.AddValue(_branch_withdraw_amount);
            pack.AddValue(_branch_entrust_prop);
            pack.AddValue(_branch_prop);
            pack.AddValue(_branch_cancel_info);
            pack.AddValue(_remark);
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
            _market_name = unpack.GetStr("market_name", "");
            _stockholder_id = unpack.GetStr("stockholder_id", "");
            _report_code = unpack.GetStr("report_code", "");
            _stock_name = unpack.GetStr("stock_name", "");
            _out_entrust_direction = unpack.GetStr("out_entrust_direction", "");
            _invest_typename = unpack.GetStr("invest_typename", "");
            _branch_report_no = unpack.GetStr("branch_report_no", "");
            _branch_entrust_amount = unpack.GetDouble("branch_entrust_amount", 0);
            _branch_flag = unpack.GetStr("branch_flag", "");
            _branch_entrust_date = unpack.GetInt("branch_entrust_date", 0);
            _branch_report_time = unpack.GetInt("branch_report_time", 0);
            _branch_entrust_no = unpack.GetStr("branch_entrust_no", "");
            _branch_entrust_price = unpack.GetDouble("branch_entrust_price", 0);
            _branch_withdraw_amount = unpack.GetDouble("branch_withdraw_amount", 0);
            _branch_entrust_prop = unpack.GetStr("branch_entrust_prop", "");
            _branch_prop = unpack.GetStr("branch_prop", "");
            _branch_cancel_info = unpack.GetStr("branch_cancel_info", "");
            _remark = unpack.GetStr("remark", "");
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化交易期权委托请求（3.01）类型的参数对象
        /// </summary>
        #region #ctor()  Generated by pub_fun.SystemFunction.InitLogicServicePlugin 
#if Framework4
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
#endif
        public jy_opbtenturstex()
        {
            global::LSCore.LogicServiceWaterMark.DoValidate();
            _account_str = string.Empty;
            _market_name = string.Empty;
            _stockholder_id = string.Empty;
            _report_code = string.Empty;
            _stock_name = string.Empty;
            _out_entrust_direction = string.Empty;
            _invest_typename = string.Empty;
            _branch_report_no = string.Empty;
            _branch_flag = string.Empty;
            _branch_entrust_no = string.Empty;
            _branch_entrust_prop = string.Empty;
            _branch_prop = string.Empty;
            _branch_cancel_info = string.Empty;
            _remark = string.Empty;
        }
        #endregion

        #endregion

        #endregion
    }
}

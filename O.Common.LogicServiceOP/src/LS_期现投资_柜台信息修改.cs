/*
 * Wraps the counter information update service. The constructor sets the function id, name,
 * subsystem, single-row input and output modes and a 60-second timeout. Call forwards the input
 * and company id to CallService and returns the first result. The input holds a client id, a start
 * date and four doubles for total equity, available balance, margin balance and risk degree.
 * PackRowHeader declares these in that order and PackRow appends the values in the same order, so
 * the two lists must change together.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 调用服务:『柜台信息修改』
    /// </summary>
    public class LS_期现投资_柜台信息修改 : LogicServiceBase<LSINPUT_期现投资_柜台信息修改, LSOUTPUT_期现投资_柜台信息修改>
    {
        /// <summary>
        /// 构造函数,初始化LS信息
        /// </summary>
        public LS_期现投资_柜台信息修改()
        {
            Info.FunctionId = 1861107;
            Info.Name = "柜台信息修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务: 柜台信息修改
        /// </summary>
        /// <param name="input"></param>
		/// <param name="companyId">公司ID</param>
        /// <returns>LS结果</returns>
        public LSOUTPUT_期现投资_柜台信息修改 Call(LSINPUT_期现投资_柜台信息修改 input, int companyId = -1)
        {
            // companyId keeps its default of -1 unless the caller supplies one, and it is passed
            // to CallService unchanged.
            var output = CallService(input, companyId);
            return output[0];
        }
    }

    /// <summary>
    /// 柜台信息修改输入参数</summary>
    [System.Serializable]
    public class LSINPUT_期现投资_柜台信息修改 : LSParamBase
    {
        #region 域

        /// <summary>
        /// Every field in this input is numeric, so no setter calls CheckString. With no
        /// constructor, all six fields start at zero.
        /// </summary>
        private int _fund_id;
        /// <summary>
        /// 客户内码</summary>
        public int FundId
        {
            get { return _fund_id; }
            set
            {
                _fund_id = value; 
            }
        }

        private int _begin_date;
        /// <summary>
        /// 起始日期</summary>
        public int BeginDate
        {
            get { return _begin_date; }
            set
            {
                _begin_date = value; 
            }
        }

        private double _branch_equity;
        /// <summary>
        /// 总权益</summary>
        public double BranchEquity
        {
            get { return _branch_equity; }
            set
            {
                _branch_equity = value; 
            }
        }

        private double _branch_enable_balance;
        /// <summary>
        /// 可用资金余额</summary>
        public double BranchEnableBalance
        {
            get { return _branch_enable_balance; }
            set
            {
                _branch_enable_balance = value; 
            }
        }

        private double _branch_bail_balance;
        /// <summary>
        /// 保证金余额</summary>
        public double BranchBailBalance
        {
            get { return _branch_bail_balance; }
            set
            {
                _branch_bail_balance = value; 
            }
        }

        private double _branch_client_risk_degree;
        /// <summary>
        /// 风险度</summary>
        public double BranchClientRiskDegree
        {
            get { return _branch_client_risk_degree; }
            set
            {
                _branch_client_risk_degree = value; 
            }
        }

        #endregion

        #region IT2打包
        /// <summary>
        /// 注入域表头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
		    pack.AddFieldInt("fund_id"); // 客户内码
		    pack.AddFieldInt("begin_date"); // 起始日期
		    // AddFieldDouble takes two numbers after the name: 18 and 2 for each money field, but
		    // 15 and 8 for the risk degree. PackRow has no counterpart to these numbers and sends
		    // the raw double values.
		    pack.AddFieldDouble("branch_equity",18,2); // 总权益
		    pack.AddFieldDouble("branch_enable_balance",18,2); // 可用资金余额
		    pack.AddFieldDouble("branch_bail_balance",18,2); // 保证金余额
		    pack.AddFieldDouble("branch_client_risk_degree",15,8); // 风险度
        }

        /// <summary>
        /// 注入域值
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
	        // Values are added without names, in header order: fund_id, begin_date, then the four
	        // doubles. Moving a line here without moving its header line would pair a value with
	        // the wrong field.
	        pack.AddValue(_fund_id); // 客户内码
	        pack.AddValue(_begin_date); // 起始日期
	        pack.AddValue(_branch_equity); // 总权益
	        pack.AddValue(_branch_enable_balance); // 可用资金余额
	        pack.AddValue(_branch_bail_balance); // 保证金余额
	        pack.AddValue(_branch_client_risk_degree); // 风险度
        }
        #endregion
    }
}

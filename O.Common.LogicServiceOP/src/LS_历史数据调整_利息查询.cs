/*
 * Defines a single-row service that sends a deal date, a market number and a report code, and
 * returns the first row of its result. The input declares three columns in PackRowHeader and
 * writes their values in the same order in PackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.BizData;
using O.Common.LogicServiceBase;
using VarType = O.Common.LogicServiceBase.VarType;

namespace O.Common.LogicServiceOP
{
    public class LS_历史数据调整_利息查询
        : LogicServiceBase<LSINPUT_历史数据调整_利息查询, LSOUTPUT_历史数据调整_利息查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_历史数据调整_利息查询()
        {
            Info.FunctionId = 1831706;
            Info.Name = "历史数据调整_利息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 历史数据调整_利息查询 的服务调用
        /// </summary>
        /// <param name="input">调用服务输入参数</param>
        /// <param name="companyId">由总线分配的通讯子系统（例如：deal、adata）实例编号。取值范围见<see cref="O.Common.Global.ConstDefine"/>。为-1时代表由总线自动分配任意编号。</param>
        /// <returns>服务输出参数，只有一行记录</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据调整_利息查询 Call(LSINPUT_历史数据调整_利息查询 input, int companyId = -1)
        {
            // An empty result list would make the [0] index throw ArgumentOutOfRangeException;
            // otherwise only the first row is returned.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_历史数据调整_利息查询 : LSParamBase
    {
        private int _deal_date;  //成交日期
        private int _market_no;  //交易市场
        private string _report_code;  //证券代码

        public int DealDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _deal_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _deal_date = value; }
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
                // The 32 limit matches the width PackRowHeader declares for _report_code;
                // CheckString gets value by ref, and what it leaves is stored.
                CheckString(ref value, "_report_code", 32);
                _report_code = value;
            }
        }

        /// <summary>
        /// The order is _deal_date, _market_no, _report_code; PackRow adds values in this same
        /// order, so both methods must change together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("_deal_date");
            pack.AddFieldInt("_market_no");
            pack.AddFieldStr("_report_code", 32);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_deal_date);  //成交日期
            pack.AddValue(_market_no);  //交易市场
            pack.AddValue(_report_code);  //证券代码
        }

        /// <summary>
        /// _report_code starts as "" through direct assignment, so PackRow sends an empty string
        /// rather than null when ReportCode is never set; the integers default to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据调整_利息查询()
        {
            _report_code = "";
        }
    }
}

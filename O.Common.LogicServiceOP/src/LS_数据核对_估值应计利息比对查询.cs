/*
 * Declares the 数据核对_估值应计利息比对查询 service wrapper. It fixes its remote call settings at construction
 * and offers a synchronous Call that returns one output object.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSPRM.Common;
using O.Common;
using O.Common.Cache;
using O.Common.Helper;
using O.Common.Public.DataObject;
using O.Common.Public.ErrorMgr;
using O.Common.Public.LogicService;
using O.Common.Public.MsgQueue;
using O.Common.Public.Queue;
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
	////数据核对_估值应计利息比对查询
    ///<summary>
    ///  描述:数据核对_估值应计利息比对查询
    ///</summary>
    public class LS_数据核对_估值应计利息比对查询 : LogicServiceBase<LSINPUT_数据核对_估值应计利息比对查询,LSOUTPUT_数据核对_估值应计利息比对查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_数据核对_估值应计利息比对查询()
        {
            // Function id 1832022 in subsystem 证投, with single-row input and output and a
            // 60-second timeout.
            Info.FunctionId = 1832022;
            Info.Name = @"数据核对_估值应计利息比对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 同步方式调用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_数据核对_估值应计利息比对查询 Call(LSINPUT_数据核对_估值应计利息比对查询 input, int companyId = -1)
        {
            // Returns only the first element of CallService's result; companyId defaults to -1 and
            // is forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }
}

// ReSharper disable InconsistentNaming
using System.Collections.Generic;
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    /// <summary>期现投资_部门出入金汇总情况查询逻辑服务</summary>
    public class LS_期现投资_部门出入金汇总情况查询 : LogicServiceBase<LSINPUT_期现投资_部门出入金汇总情况查询, LSOUTPUT_期现投资_部门出入金汇总情况查询>
    {
        /// <inheritdoc />
        public LS_期现投资_部门出入金汇总情况查询()
        {
            // The request and reply shapes are the same as the summary calculation service. This
            // service differs in its function number and its 60-second timeout.
            Info.FunctionId          = 1861110;
            Info.Name                = "部门出入金汇总情况查询";
            Info.SubSystem           = SubSystem.证投;
            Info.InputParamMode      = ParamMode.单行;
            Info.OutputParamMode     = ParamMode.单行;
            Info.TimeoutSeconds      = 60;
        }

        /// <summary>调用逻辑服务</summary>
        public LSOUTPUT_期现投资_部门出入金汇总情况查询 Call(LSINPUT_期现投资_部门出入金汇总情况查询 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned, matching the
            // single-row output mode, and companyId is forwarded unchanged.
            return CallService(input, companyId)[0];
        }

    }
    /// <summary>针对某个基准日期，查询出入金（含计算）出入金汇总信息</summary>
    public class LSINPUT_期现投资_部门出入金汇总情况查询 : LSParamBase
    {
        // 【FundID】
        private int _fund_id;
        /// <summary>【FundID】</summary>
        public int FundId { get { return _fund_id; } set { _fund_id = value; } }

        // 【BeginDate】
        private int _begin_date;
        /// <summary>【BeginDate】</summary>
        public int BeginDate { get { return _begin_date; } set { _begin_date = value; } }

        /// <inheritdoc />
        public override void PackRowHeader(IT2Packer pack)
        {
            // Both values are plain integers, and BeginDate is sent as whatever int the caller
            // set, with no date conversion in this class.
            pack.AddFieldInt( "FundID"           );
            pack.AddFieldInt( "BeginDate"        );
        }

        /// <inheritdoc />
        public override void PackRow(IT2Packer pack)
        {
            // The values must be added in the same order as the two fields declared in
            // PackRowHeader, so reordering only one of the two methods would pair each value with
            // the wrong field.
            pack.AddValue(_fund_id);
            pack.AddValue(_begin_date);
        }

        /// <inheritdoc />
        public LSINPUT_期现投资_部门出入金汇总情况查询()
        {
        }
    }

    /// <summary>出入金汇总情况查询返回结果</summary>
    public class LSOUTPUT_期现投资_部门出入金汇总情况查询 : LSParamBase
    {

        // 【出入金汇总信息】
        private readonly List<oiocashoccupyinfo_out> _rows_out;
        /// <summary>【出入金汇总信息】</summary>
        public List<oiocashoccupyinfo_out> RowsOut { get { return _rows_out; } }

        /// <inheritdoc />
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The reply carries all its rows in a single raw field named oiocashoccupyinfo_out,
            // which UnpackBizObjectList decodes into the list created in the constructor.
            this.UnpackBizObjectList(unpack.GetRaw("oiocashoccupyinfo_out"), _rows_out);
        }

        /// <inheritdoc />
        public LSOUTPUT_期现投资_部门出入金汇总情况查询()
        {
            // RowsOut has no setter, so this instance made here is the one that UnpackRow writes
            // into and that callers read.
            _rows_out = new List<oiocashoccupyinfo_out>();
        }

    }
// ReSharper restore InconsistentNaming
}

// ReSharper disable InconsistentNaming
using System.Collections.Generic;
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    /// <summary>期现投资_部门出入金汇总计算逻辑服务</summary>
    public class LS_期现投资_部门出入金汇总计算 : LogicServiceBase<LSINPUT_期现投资_部门出入金汇总计算, LSOUTPUT_期现投资_部门出入金汇总计算>
    {
        /// <inheritdoc />
        public LS_期现投资_部门出入金汇总计算()
        {
            // The request and reply shapes match the summary query service, but this service has
            // its own function number and a 180-second timeout instead of 60.
            Info.FunctionId          = 1861104;
            Info.Name                = "部门出入金汇总计算";
            Info.SubSystem           = SubSystem.证投;
            Info.InputParamMode      = ParamMode.单行;
            Info.OutputParamMode     = ParamMode.单行;
            Info.TimeoutSeconds      = 180;
        }

        /// <summary>调用逻辑服务</summary>
        public LSOUTPUT_期现投资_部门出入金汇总计算 Call(LSINPUT_期现投资_部门出入金汇总计算 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned, in line with the
            // single-row output mode, and companyId is passed through as given.
            return CallService(input, companyId)[0];
        }

    }
    /// <summary>
    /// The request holds a fund and a base date, both integers, which are packed under the field
    /// names FundID and BeginDate.
    /// </summary>
    public class LSINPUT_期现投资_部门出入金汇总计算 : LSParamBase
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
            pack.AddFieldInt( "FundID"           );
            pack.AddFieldInt( "BeginDate"        );
        }

        /// <inheritdoc />
        public override void PackRow(IT2Packer pack)
        {
            // The values must follow the order of the PackRowHeader declarations, FundID first and
            // BeginDate second.
            pack.AddValue(_fund_id);
            pack.AddValue(_begin_date);
        }

        /// <inheritdoc />
        public LSINPUT_期现投资_部门出入金汇总计算()
        {
        }
    }

    /// <summary>出入金计算返回结果</summary>
    public class LSOUTPUT_期现投资_部门出入金汇总计算 : LSParamBase
    {

        // 【出入金汇总信息】
        private readonly List<oiocashoccupyinfo_out> _rows_out;
        /// <summary>【出入金汇总信息】</summary>
        public List<oiocashoccupyinfo_out> RowsOut { get { return _rows_out; } }

        /// <inheritdoc />
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The rows come back in a raw field named oiocashoccupyinfo_out and are decoded into
            // the list that RowsOut exposes.
            this.UnpackBizObjectList(unpack.GetRaw("oiocashoccupyinfo_out"), _rows_out);
        }

        /// <inheritdoc />
        public LSOUTPUT_期现投资_部门出入金汇总计算()
        {
            // The list is created once, because RowsOut is get-only and UnpackRow fills this same
            // instance.
            _rows_out = new List<oiocashoccupyinfo_out>();
        }

    }
// ReSharper restore InconsistentNaming
}

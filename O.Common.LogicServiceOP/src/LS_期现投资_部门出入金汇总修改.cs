// ReSharper disable InconsistentNaming
using System.Collections.Generic;
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
    /// <summary>期现投资_部门出入金汇总修改逻辑服务</summary>
    public class LS_期现投资_部门出入金汇总修改 : LogicServiceBase<LSINPUT_期现投资_部门出入金汇总修改, LSOUTPUT_期现投资_部门出入金汇总修改>
    {
        /// <inheritdoc />
        public LS_期现投资_部门出入金汇总修改()
        {
            Info.FunctionId          = 1861105;
            Info.Name                = "部门出入金汇总修改";
            Info.SubSystem           = SubSystem.证投;
            Info.InputParamMode      = ParamMode.单行;
            Info.OutputParamMode     = ParamMode.单行;
            Info.TimeoutSeconds      = 60;
        }

        /// <summary>调用逻辑服务</summary>
        public LSOUTPUT_期现投资_部门出入金汇总修改 Call(LSINPUT_期现投资_部门出入金汇总修改 input, int companyId = -1)
        {
            // Only the first element of what CallService returns is handed back, which fits the
            // single-row output mode, and companyId is passed through unchanged with a default of
            // -1.
            return CallService(input, companyId)[0];
        }

    }
    /// <summary>
    /// 批量调整部门出入金明细表，合同签署合同终结调用
    /// </summary>
    public class LSINPUT_期现投资_部门出入金汇总修改 : LSParamBase
    {
        // 【FundID】
        private int _fund_id;
        /// <summary>【FundID】</summary>
        public int FundId { get { return _fund_id; } set { _fund_id = value; } }

        // 【出入金汇总信息】
        private readonly List<oiocashoccupyinfo_mod_in> _rows_in;
        /// <summary>【出入金汇总信息】</summary>
        public List<oiocashoccupyinfo_mod_in> RowsIn { get { return _rows_in; } }

        /// <inheritdoc />
        public override void PackRowHeader(IT2Packer pack)
        {
            // The whole list of summary rows travels as one raw field named
            // oiocashoccupyinfo_mod_in, declared with a size of 16000000, after the integer FundID
            // field.
            pack.AddFieldInt( "FundID"           );
            pack.AddFieldRaw( "oiocashoccupyinfo_mod_in", 16000000 );
        }

        /// <inheritdoc />
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            // PackRow must add its values in the same order as the fields declared in
            // PackRowHeader. Here PackBizObjectList turns the rows that callers added to RowsIn
            // into the value for that raw field.
            pack.AddValue(this.PackBizObjectList(_rows_in));
        }

        /// <inheritdoc />
        public LSINPUT_期现投资_部门出入金汇总修改()
        {
            // RowsIn has no setter, so this list is created once here and callers fill it with Add
            // rather than replacing it.
            _rows_in = new List<oiocashoccupyinfo_mod_in>();
        }
    }

    /// <summary>批量调整出入金汇总信息返回结果</summary>
    public class LSOUTPUT_期现投资_部门出入金汇总修改 : LSParamBase
    {

        // 【出入金汇总信息】
        private readonly List<oiocashoccupyinfo_mod_out> _rows_out;
        /// <summary>【出入金汇总信息】</summary>
        public List<oiocashoccupyinfo_mod_out> RowsOut { get { return _rows_out; } }

        /// <inheritdoc />
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The field name read here is "oiocashoccupyinfo_mod_out", not the "_mod_in" name used on
            // the request side.
            this.UnpackBizObjectList(unpack.GetRaw("oiocashoccupyinfo_mod_out"), _rows_out);
        }

        /// <inheritdoc />
        public LSOUTPUT_期现投资_部门出入金汇总修改()
        {
            // The list is created once and exposed read-only, and UnpackRow passes this same
            // instance to UnpackBizObjectList as the target for the decoded rows.
            _rows_out = new List<oiocashoccupyinfo_mod_out>();
        }

    }
// ReSharper restore InconsistentNaming
}

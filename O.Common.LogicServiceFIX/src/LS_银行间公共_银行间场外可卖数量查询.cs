/*
 * Wraps the 银行间场外可卖数量查询 query. The caller fills a list of zl_oinsbankoutavailable_in conditions,
 * and the input packs the whole list into one raw field of a single row. The output unpacks one
 * raw field into a list of zl_oinsbankoutavailable_out. The reply carries no error fields, and
 * Call returns only the first reply row.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// 对应服务：银行间场外可卖数量查询。Service 1992018 (固收业务); its original function id is not in the tree,
    /// so it takes the next free number of this project's 1992xxx range.
    /// </summary>
    public class LS_银行间公共_银行间场外可卖数量查询 : LogicServiceBase<LSINPUT_银行间公共_银行间场外可卖数量查询, LSOUTPUT_银行间公共_银行间场外可卖数量查询>
    {
        public LS_银行间公共_银行间场外可卖数量查询()
        {
            Info.FunctionId = 1992018;
            Info.Name = "银行间场外可卖数量查询";
            Info.SubSystem = SubSystem.固收业务;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// The service answers one row.
        /// </summary>
        public LSOUTPUT_银行间公共_银行间场外可卖数量查询 Call(LSINPUT_银行间公共_银行间场外可卖数量查询 input, int companyId = -1)
        {
            // An empty reply list makes this index throw ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 对应服务：银行间场外可卖数量查询，输入参数。
    /// </summary>
    public class LSINPUT_银行间公共_银行间场外可卖数量查询 : LSParamBase
    {
        /// <summary>
        /// The list is created once in the constructor and exposed only by a getter, so callers add
        /// conditions to this same list. An empty list still sends the field.
        /// </summary>
        private readonly List<zl_oinsbankoutavailable_in> _insbankoutavailable_in_list;

        /// <summary>
        /// 属性：可卖数量查询条件
        /// </summary>
        public List<zl_oinsbankoutavailable_in> InsbankoutavailableInList
        {
            get { return _insbankoutavailable_in_list; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("insbankoutavailable_in_list", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the whole list into the single value that fills the raw
            // field declared in PackRowHeader.
            pack.AddValue(PackBizObjectList(_insbankoutavailable_in_list));
        }

        public LSINPUT_银行间公共_银行间场外可卖数量查询()
        {
            _insbankoutavailable_in_list = new List<zl_oinsbankoutavailable_in>();
        }
    }

    /// <summary>
    /// 对应服务：银行间场外可卖数量查询，输出参数。
    /// </summary>
    public class LSOUTPUT_银行间公共_银行间场外可卖数量查询 : LSParamBase
    {
        private readonly List<zl_oinsbankoutavailable_out> _insbankoutavailable_out_list;

        /// <summary>
        /// 属性：可卖数量
        /// </summary>
        public List<zl_oinsbankoutavailable_out> InsbankoutavailableOutList
        {
            get { return _insbankoutavailable_out_list; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // This is the only thing read from the reply. Results land in the list made by the
            // constructor, so the list the getter returns is the one that gets filled.
            UnpackBizObjectList(unpack.GetRaw("insbankoutavailable_out_list"), _insbankoutavailable_out_list);
        }

        public LSOUTPUT_银行间公共_银行间场外可卖数量查询()
        {
            _insbankoutavailable_out_list = new List<zl_oinsbankoutavailable_out>();
        }
    }
}

using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicService
{
    /// <summary>
    /// The companies under a node; the reply row carries them as a nested list in rows.
    /// </summary>
    public class LS_系统类_根据节点公司集合查询 : LogicServiceBase<LSINPUT_系统类_根据节点公司集合查询, LSOUTPUT_系统类_根据节点公司集合查询>
    {
        public LS_系统类_根据节点公司集合查询()
        {
            Info.FunctionId = 1990021;
            Info.Name = "根据节点公司集合查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Every reply row, one output each.
        /// </summary>
        public List<LSOUTPUT_系统类_根据节点公司集合查询> Call(LSINPUT_系统类_根据节点公司集合查询 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }
    }

    /// <summary>
    /// 对应服务：根据节点公司集合查询，输入参数。
    /// </summary>
    public class LSINPUT_系统类_根据节点公司集合查询 : LSParamBase
    {
        private int _node_id;

        /// <summary>
        /// 属性：节点序号
        /// </summary>
        public int NodeId
        {
            get {return _node_id;}
            set {_node_id = value;}
        }

        /// <summary>
        /// Header order and value order must stay aligned with PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("node_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_node_id);
        }
    }

    /// <summary>
    /// 对应服务：根据节点公司集合查询，输出参数。
    /// </summary>
    public class LSOUTPUT_系统类_根据节点公司集合查询 : LSParamBase
    {
        private readonly List<pub_ocompanycode> _rows;

        /// <summary>
        /// 属性：公司列表
        /// </summary>
        public List<pub_ocompanycode> Rows
        {
            get {return _rows;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        public LSOUTPUT_系统类_根据节点公司集合查询()
        {
            _rows = new List<pub_ocompanycode>();
        }
    }
}

/*
 * Sends a list of yh_omultifundmodel objects to remote function 1810310 to modify them, and
 * expects no reply rows. The input packs its whole Rows list into one raw bizobjs column, and the
 * output's UnpackRow reads nothing. The list is created once and cannot be replaced, so callers
 * fill Rows in place before calling Call.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///多产品配置修改
    ///</summary>
    public class LS_组合管理_多产品配置修改 : LogicServiceBase<LSINPUT_组合管理_多产品配置修改, LSOUTPUT_组合管理_多产品配置修改>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_多产品配置修改()
            : base()
        {
            Info.FunctionId = 1810310;
            Info.Name = "多产品配置修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // An output mode of none matches Call returning void.
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_组合管理_多产品配置修改 input, int companyId = -1)
        {
            CallService(input, companyId);
        }

    }
    ///<summary>
    ///输入变量
    ///</summary>
    public class LSINPUT_组合管理_多产品配置修改 : LSParamBase
    {
        readonly List<yh_omultifundmodel> _rows;
        public List<yh_omultifundmodel> Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows;}
        }
        //	字段名：bizobjs	类型:String	valid:0
        //  业务对象清单，通用业务对象的清单，具体输出模型表，以业务对象名称

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // A single raw column sized 16000000 carries the entire packed object list, so the
            // objects travel as one value rather than as one column each.
            pack.AddFieldRaw("bizobjs",16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the current contents of _rows into that one value when the
            // request is built, so items added to Rows after Call returns are not sent.
            pack.AddValue(this.PackBizObjectList<yh_omultifundmodel>(_rows));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_组合管理_多产品配置修改()
            : base()
        {
            // The list is made here and only exposed through a getter, so the instance callers
            // fill is the same one PackRow packs.
            _rows = new List<yh_omultifundmodel>();
        }
    }
    ///<summary>
    ///输出变量
    ///</summary>
    public class LSOUTPUT_组合管理_多产品配置修改 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_多产品配置修改()
            : base()
        {
        }

    }
}

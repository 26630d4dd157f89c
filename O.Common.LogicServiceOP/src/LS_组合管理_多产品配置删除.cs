/*
 * Sends a list of yh_omultifundmodel objects to remote function 1810311 to delete them, and
 * expects no reply rows. The input's Rows list is packed into a single raw bizobjs column, and the
 * output's UnpackRow has nothing to read. Rows is a readonly list exposed without a setter, so
 * callers add the objects to delete before calling Call.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///多产品配置删除
    ///</summary>
    public class LS_组合管理_多产品配置删除 : LogicServiceBase<LSINPUT_组合管理_多产品配置删除, LSOUTPUT_组合管理_多产品配置删除>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_多产品配置删除()
            : base()
        {
            Info.FunctionId = 1810311;
            Info.Name = "多产品配置删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // A single-row input and a no-output mode match Call sending Rows and returning
            // nothing.
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_组合管理_多产品配置删除 input, int companyId = -1)
        {
            CallService(input, companyId);
        }

    }
    ///<summary>
    ///输入变量
    ///</summary>
    public class LSINPUT_组合管理_多产品配置删除 : LSParamBase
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
            // The raw column sized 16000000 must hold the whole packed list, since every object in
            // Rows goes into this one field.
            pack.AddFieldRaw("bizobjs",16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The header declares one column, so exactly one value is added here, and it must stay
            // in step with PackRowHeader.
            pack.AddValue(this.PackBizObjectList<yh_omultifundmodel>(_rows));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_组合管理_多产品配置删除()
            : base()
        {
            // Made once here; the readonly field keeps the same list for the object's life.
            _rows = new List<yh_omultifundmodel>();
        }
    }
    ///<summary>
    ///输出变量
    ///</summary>
    public class LSOUTPUT_组合管理_多产品配置删除 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_多产品配置删除()
            : base()
        {
        }

    }
}

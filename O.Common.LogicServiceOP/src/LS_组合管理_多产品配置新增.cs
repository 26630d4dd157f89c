/*
 * Sends a list of yh_omultifundmodel objects to remote function 1810309 to add them, and returns
 * one reply row carrying terminal_id. As in the matching modify and delete calls, the input packs
 * the Rows list into one raw bizobjs column, and the output reads terminal_id by name in
 * UnpackRow. Callers fill Rows in place before calling Call, because the list itself cannot be
 * replaced.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///多产品配置新增
    ///</summary>
    public class LS_组合管理_多产品配置新增 : LogicServiceBase<LSINPUT_组合管理_多产品配置新增, LSOUTPUT_组合管理_多产品配置新增>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_多产品配置新增()
            : base()
        {
            Info.FunctionId = 1810309;
            Info.Name = "多产品配置新增";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // The single-row output mode fits Call returning only one output object instead of a
            // list.
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_多产品配置新增 Call(LSINPUT_组合管理_多产品配置新增 input, int companyId = -1)
        {
            // Only the first returned row is kept: any further rows are dropped, and with no rows
            // at all the [0] index fails instead of giving null.
            return CallService(input, companyId)[0];
        }

    }
    ///<summary>
    ///输入变量
    ///</summary>
    public class LSINPUT_组合管理_多产品配置新增 : LSParamBase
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
            // One raw column, with capacity 16000000, for the whole packed list.
            pack.AddFieldRaw("bizobjs",16000000);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this.PackBizObjectList<yh_omultifundmodel>(_rows));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_组合管理_多产品配置新增()
            : base()
        {
            // The readonly field with a get-only property lets callers edit the list's contents
            // but not swap in another list.
            _rows = new List<yh_omultifundmodel>();
        }
    }
    ///<summary>
    ///输出变量
    ///</summary>
    public class LSOUTPUT_组合管理_多产品配置新增 : LSParamBase
    {
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        int _terminal_id;
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        public int TerminalId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _terminal_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _terminal_id = value;}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Until a row is unpacked, TerminalId stays at the int default 0, because the
            // constructor sets nothing.
            _terminal_id = unpack.GetInt("terminal_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_多产品配置新增()
            : base()
        {
        }

    }
}

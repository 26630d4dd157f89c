/*
 * Queries remote function 1810312 with one filter row of company, terminal, terminal name, origin
 * and broker values, and returns a list of rows with the same five fields. Call passes the input
 * to the base class's CallService, which builds the request from the input's PackRowHeader and
 * PackRow and fills each output through UnpackRow. On both types, the two string properties pass
 * values through CheckString with a 128 limit. Packing and unpacking read and write the backing
 * fields directly, so they do not go through that check.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
    ///<summary>
    ///多产品配置查询
    ///</summary>
    public class LS_组合管理_多产品配置查询 : LogicServiceBase<LSINPUT_组合管理_多产品配置查询, LSOUTPUT_组合管理_多产品配置查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_组合管理_多产品配置查询()
            : base()
        {
            Info.FunctionId = 1810312;
            Info.Name = "多产品配置查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // A single-row input and a many-row output match Call returning a list of output
            // objects.
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_组合管理_多产品配置查询> Call(LSINPUT_组合管理_多产品配置查询 input, int companyId = -1)
        {
            // companyId defaults to -1 and goes to CallService unchanged; the resulting list goes
            // back to the caller as it is.
            return CallService(input, companyId);
        }

    }
    ///<summary>
    ///输入变量
    ///</summary>
    public class LSINPUT_组合管理_多产品配置查询 : LSParamBase
    {
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        int _company_id;
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        int _terminal_id;
        //	字段名：terminal_name	类型:String	valid:128
        //  终端名称
        string _terminal_name;
        //	字段名：origin	类型:String	valid:128
        //  修改人
        string _origin;
        //	字段名：broker_id	类型:Int	valid:10
        //  券商ID
        int _broker_id;
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _company_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _company_id = value;}
        }
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        public int TerminalId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _terminal_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _terminal_id = value;}
        }
        //	字段名：terminal_name	类型:String	valid:128
        //  终端名称
        public string TerminalName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _terminal_name;}
            // CheckString takes value by ref with the column name and 128, so the stored string is
            // whatever value holds after that call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ CheckString(ref value, "terminal_name", 128); _terminal_name = value;}
        }
        //	字段名：origin	类型:String	valid:128
        //  修改人
        public string Origin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _origin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ CheckString(ref value, "origin", 128); _origin = value;}
        }
        //	字段名：broker_id	类型:Int	valid:10
        //  券商ID
        public int BrokerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _broker_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _broker_id = value;}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The column order here decides where each PackRow value lands, because AddValue names
            // no field. Both string columns are declared 128 wide, the same limit the setters pass
            // to CheckString.
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("terminal_id");
            pack.AddFieldStr("terminal_name",128);
            pack.AddFieldStr("origin",128);
            pack.AddFieldInt("broker_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values follow the header order exactly: company_id, terminal_id, terminal_name,
            // origin, broker_id. The strings come from the fields, so each is whatever its setter
            // stored, or "" from the constructor.
            pack.AddValue(_company_id);
            pack.AddValue(_terminal_id);
            pack.AddValue(_terminal_name);
            pack.AddValue(_origin);
            pack.AddValue(_broker_id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_组合管理_多产品配置查询()
            : base()
        {
            // Without these lines, an unset TerminalName or Origin would be null when PackRow adds
            // it; the empty strings give a defined value to pack.
            _terminal_name = "";
            _origin = "";
        }
    }
    ///<summary>
    ///输出变量
    ///</summary>
    public class LSOUTPUT_组合管理_多产品配置查询 : LSParamBase
    {
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        int _company_id;
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        int _terminal_id;
        //	字段名：terminal_name	类型:String	valid:128
        //  终端名称
        string _terminal_name;
        //	字段名：origin	类型:String	valid:128
        //  修改人
        string _origin;
        //	字段名：broker_id	类型:Int	valid:10
        //  券商ID
        int _broker_id;
        //	字段名：company_id	类型:Int	valid:10
        //  公司编号
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _company_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _company_id = value;}
        }
        //	字段名：terminal_id	类型:Int	valid:10
        //  终端编号
        public int TerminalId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _terminal_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _terminal_id = value;}
        }
        //	字段名：terminal_name	类型:String	valid:128
        //  终端名称
        public string TerminalName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _terminal_name;}
            // Setting TerminalName on an output row runs the same CheckString step as on the
            // input, unlike values that arrive through UnpackRow.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ CheckString(ref value, "terminal_name", 128); _terminal_name = value;}
        }
        //	字段名：origin	类型:String	valid:128
        //  修改人
        public string Origin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _origin;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ CheckString(ref value, "origin", 128); _origin = value;}
        }
        //	字段名：broker_id	类型:Int	valid:10
        //  券商ID
        public int BrokerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _broker_id;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ _broker_id = value;}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt("company_id");
            _terminal_id = unpack.GetInt("terminal_id");
            // Fields are filled by column name, so the reply's column order does not matter.
            // Strings from GetStr are stored without the CheckString step the setters apply.
            _terminal_name = unpack.GetStr("terminal_name");
            _origin = unpack.GetStr("origin");
            _broker_id = unpack.GetInt("broker_id");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_组合管理_多产品配置查询()
            : base()
        {
            // Output strings start empty, so a new row object has no null strings before UnpackRow
            // runs.
            _terminal_name = "";
            _origin = "";
        }
    }
}

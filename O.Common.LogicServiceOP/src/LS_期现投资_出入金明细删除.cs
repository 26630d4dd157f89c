/*
 * Wraps one remote call keyed by a single serial number. The service class fixes the call's
 * number, name, subsystem, single-row modes and 60-second timeout. The input class packs one int
 * column, and the output class unpacks error_no, error_info and error_pathinfo. Call sends the
 * input through the inherited CallService and returns the first reply row.
 */
using HSUCF.Communication;
using HSUCF.Core.Common;
using O.Common.T2;
using O.Common.T2.Business;
using O.Common.Public;
using O.Common.LogicService;
using O.Common.Public.LogicService;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Function:LS_期现投资_出入金明细删除
    /// FileName: O.期现投资出入金明细删除.cs
    /// </summary>
    public class LS_期现投资_出入金明细删除 : LogicServiceBase<LSINPUT_期现投资_出入金明细删除, LSOUTPUT_期现投资_出入金明细删除>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LS_期现投资_出入金明细删除()
        {
            // The constructor assigns the function number and name that identify the remote
            // function, so a new instance is ready for Call without further setup.
            Info.FunctionId = 1831010;
            Info.Name = "LS_期现投资_出入金明细删除";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // The timeout is stored on Info with the other settings rather than passed with each
            // Call.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// companyId defaults to -1 and is passed on unchanged. With both param modes set to single
        /// row, only element 0 of CallService's result is returned.
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细删除 Call(LSINPUT_期现投资_出入金明细删除 input, int companyId = -1)
        {
            return this.CallService(input, companyId)[0];
        }

    }

    /// <summary>
    /// Function:LSINPUT_期现投资_出入金明细删除
    /// </summary>
    public class LSINPUT_期现投资_出入金明细删除 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{E0A77FD8-E2E8-43fc-A404-418E19A380A6}
        /// </summary>
        private int _serial_no;

        /// <summary>
        /// 自动生成代码:{AE6ACDEB-D268-461f-9D3B-FFE690721D78}
        /// </summary>
        public int SerialNo
        {
            get
            {
                return _serial_no;
            }
            set
            {
                _serial_no = value;
            }
        }

        /// <summary>
        /// One column, serial_no, which is also the first column of the request in
        /// LSINPUT_期现投资_出入金明细修改.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("serial_no");
        }

        /// <summary>
        /// Adds exactly one value, matching the single column declared in the header.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_serial_no);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSINPUT_期现投资_出入金明细删除()
        {
        }

    }

    public class LSOUTPUT_期现投资_出入金明细删除 : LSParamBase
    {
        /// <summary>
        /// 自动生成代码:{1BE505F5-9CBA-4ddd-8E9E-47076F0A9418}
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 自动生成代码:{446C4234-ABAC-4284-843A-20E48909A3A9}
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 自动生成代码:{D188213E-1D3D-4ade-B6A7-0396563FEB34}
        /// </summary>
        private string _error_pathinfo;

        /// <summary>
        /// 自动生成代码:{3CE1B17E-15B7-4902-B99E-EE9AB8073CE5}
        /// </summary>
        public int ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{A14FC732-9747-467b-8ADA-3D3DDAFBFE9E}
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                CheckString(ref value, "ErrorInfo", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 自动生成代码:{0D6E5BAA-9654-4ce0-9FBB-AF95184D632A}
        /// </summary>
        public string ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                CheckString(ref value, "ErrorPathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// Same name-based read as the other replies: fields are set directly, bypassing the
        /// setters' length checks.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no=unpack.GetInt("error_no");
            _error_info=unpack.GetStr("error_info");
            _error_pathinfo=unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LSOUTPUT_期现投资_出入金明细删除()
        {
            // Message fields start empty so they never read as null before UnpackRow runs.
            _error_info="";
            _error_pathinfo="";
        }

    }
}

/*
 * Wraps logic service function 1811064, which sends one row holding an operator_list string and
 * reads back one row with an error code, message and path. The service constructor sets the
 * function id, the subsystem, single-row input and output modes and a 60-second timeout. Call
 * hands the input to CallService and returns its first result.
 */
using System;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_股指期货套保提醒人更新 : LogicServiceBase<LSINPUT_产品管理_股指期货套保提醒人更新, LSOUTPUT_产品管理_股指期货套保提醒人更新>
    {
        public LS_产品管理_股指期货套保提醒人更新()
        {
            Info.FunctionId = 1811064;
            Info.Name = "产品管理_股指期货套保提醒人更新";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_产品管理_股指期货套保提醒人更新 Call(LSINPUT_产品管理_股指期货套保提醒人更新 input, Int32 companyId = -1)
        {
            // Only element 0 of CallService's result is returned. companyId is passed through
            // unchanged and defaults to -1.
            return CallService(input, companyId)[0];
        }
    }

    // LogicService InputParam
    public class LSINPUT_产品管理_股指期货套保提醒人更新 : LSParamBase 
    {
        private string _operator_list;

        public string OperatorList
        {
            get { return _operator_list; }
            // The value goes by ref through CheckString, together with the field name and the 4000
            // limit that PackRowHeader also declares. Whatever CheckString leaves in value is what
            // gets stored.
            set { CheckString(ref value, "operator_list", 4000); _operator_list = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        { 
           pack.AddFieldStr("operator_list", 4000);
        }

        public override void PackRow(IT2Packer pack)
        { 
           pack.AddValue(this._operator_list);
        }

        public LSINPUT_产品管理_股指期货套保提醒人更新()
        {
           this._operator_list = "";
        }
    }

    // LogicService OutputParam
    public class LSOUTPUT_产品管理_股指期货套保提醒人更新 : LSParamBase 
    { 
        private Int32 _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_产品管理_股指期货套保提醒人更新() 
        { 
           this._error_info = "";
           this._error_pathinfo = "";
        }
    }
}

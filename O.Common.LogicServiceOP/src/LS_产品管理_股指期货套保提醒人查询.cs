/*
 * Wraps logic service function 1811065, a query that takes no input and returns one output row.
 * That row holds an error code, message and path, plus a nested list of result rows decoded from
 * the raw service_out field. The service is configured with input mode 无 and single-row output, so
 * Call sends null as the input object. The input class serves as the generic type argument for
 * LogicServiceBase, and its pack methods write nothing.
 */
using System;
using System.Collections.Generic;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_股指期货套保提醒人查询 : LogicServiceBase<LSINPUT_产品管理_股指期货套保提醒人查询, LSOUTPUT_产品管理_股指期货套保提醒人查询>
    {
        public LS_产品管理_股指期货套保提醒人查询()
        {
            Info.FunctionId = 1811065;
            Info.Name = "产品管理_股指期货套保提醒人查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_产品管理_股指期货套保提醒人查询 Call(Int32 companyId = -1)
        {
            // Null is passed as the input, matching input mode 无. Element 0 of CallService's
            // result is returned, and companyId defaults to -1.
            return CallService(null, companyId)[0];
        }
    }

    // LogicService InputParam
    public class LSINPUT_产品管理_股指期货套保提醒人查询 : LSParamBase 
    {

        /// <summary>
        /// Both pack methods are empty, so an instance contributes no header fields and no values.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        { 
        }

        public override void PackRow(IT2Packer pack)
        { 
        }

        public LSINPUT_产品管理_股指期货套保提醒人查询()
        {
        }
    }

    // LogicService OutputParam
    public class LSOUTPUT_产品管理_股指期货套保提醒人查询 : LSParamBase 
    { 
        private Int32 _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<yh_otfundremindsetqry_out> _rows;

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

        public List<yh_otfundremindsetqry_out> Rows { get { return _rows; } }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("service_out"), _rows);
        }

        public LSOUTPUT_产品管理_股指期货套保提醒人查询() 
        { 
           this._error_info = "";
           this._error_pathinfo = "";
           this._rows =  new List<yh_otfundremindsetqry_out>();
        }
    }
}

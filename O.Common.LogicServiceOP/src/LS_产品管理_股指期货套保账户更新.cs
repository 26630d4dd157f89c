/*
 * Wraps logic service function 1811062, which sends one row holding a fund id and a capital
 * account id list string and reads back one row with an error code, message and path. The service
 * constructor sets single-row input and output modes and a 60-second timeout. Call forwards the
 * input and companyId to CallService and returns element 0. All the account ids travel as one
 * string of up to 4000 characters rather than as repeated rows.
 */
using System;
using HSUCF.Core;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class LS_产品管理_股指期货套保账户更新 : LogicServiceBase<LSINPUT_产品管理_股指期货套保账户更新, LSOUTPUT_产品管理_股指期货套保账户更新>
    {
        public LS_产品管理_股指期货套保账户更新()
        {
            Info.FunctionId = 1811062;
            Info.Name = "产品管理_股指期货套保账户更新";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_产品管理_股指期货套保账户更新 Call(LSINPUT_产品管理_股指期货套保账户更新 input, Int32 companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }

    // LogicService InputParam
    public class LSINPUT_产品管理_股指期货套保账户更新 : LSParamBase 
    {
        private Int32 _fund_id;
        /// <summary>
        /// This field holds every capital account id in a single string. It starts as an empty
        /// string, so an input whose list is never set packs "" rather than null.
        /// </summary>
        private string _capital_account_id_list;

        public Int32 FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public string CapitalAccountIdList
        {
            get { return _capital_account_id_list; }
            set { CheckString(ref value, "capital_account_id_list", 4000); _capital_account_id_list = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        { 
           pack.AddFieldInt("fund_id");
           pack.AddFieldStr("capital_account_id_list", 4000);
        }

        /// <summary>
        /// Values follow the header order, fund_id and then the list string, matched by position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        { 
           pack.AddValue(this._fund_id);
           pack.AddValue(this._capital_account_id_list);
        }

        public LSINPUT_产品管理_股指期货套保账户更新()
        {
           this._capital_account_id_list = "";
        }
    }

    // LogicService OutputParam
    public class LSOUTPUT_产品管理_股指期货套保账户更新 : LSParamBase 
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

        /// <summary>
        /// The three fields are read by name straight into the backing fields, bypassing the
        /// CheckString calls in the setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        public LSOUTPUT_产品管理_股指期货套保账户更新() 
        { 
           this._error_info = "";
           this._error_pathinfo = "";
        }
    }
}

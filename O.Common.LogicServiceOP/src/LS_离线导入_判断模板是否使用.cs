/*
 * Wraps one remote logic-service call in three classes. The service class sets up function 1830221
 * with a 60-second timeout and single-row input and output. The input class packs a single
 * config_id integer. The output class reads back error_no, error_info, error_pathinfo and count.
 * Callers set ConfigId on an input object, pass it to Call, then read the output's properties.
 */
using HSUCF.Core;
using HSUCF.Communication;
using HSLogic;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    public class LS_离线导入_判断模板是否使用 : LogicServiceBase<LSINPUT_离线导入_判断模板是否使用, LSOUTPUT_离线导入_判断模板是否使用>
    {
        public LS_离线导入_判断模板是否使用()
        {
            // Each instance sets up Info once, here in the constructor, and nothing else in this
            // class changes it afterwards.
            Info.FunctionId = 1830221;
            Info.Name = "离线导入_判断模板是否使用";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_离线导入_判断模板是否使用 Call(LSINPUT_离线导入_判断模板是否使用 input, int companyId = -1)
        {
            // CallService yields indexable output rows, and with single-row output only element 0
            // is returned, so a result with no rows would make this indexing fail. companyId is
            // forwarded unchanged and defaults to -1.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_离线导入_判断模板是否使用 : LSParamBase
    {
        private int _config_id;

        public int ConfigId
        {
            get { return _config_id; }
            set { _config_id = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            // The header declares config_id as an integer field. PackRow must add its values in
            // the same order as the fields declared here.
            pack.AddFieldInt("config_id");
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_config_id);
        }
    }

    public class LSOUTPUT_离线导入_判断模板是否使用 : LSParamBase
    {
        private int _error_no;
        private string _error_info = "";
        private string _error_pathinfo = "";
        private int _count;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                // value is passed by ref, so CheckString may change it before it is stored. The
                // limit given is 1024 here and 4000 for error_pathinfo.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow writes the backing fields directly, so received strings bypass the
            // CheckString step the property setters apply.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            _count = unpack.GetInt("count");
        }
    }
}

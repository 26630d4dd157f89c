/*
 * Sends a batch request to function 1830214. The input packs an action_in integer together with a
 * list of jy_oimport_morefunddatadel records serialized into one raw rows field. The output
 * returns error_no, error_info, error_pathinfo and a result list of
 * jy_oimport_morefunddatadelresult records read from rows_result. Callers add records to Rows, set
 * ActionIn, call Call and then read RowsResult.
 */
using System.Collections.Generic;

using HSUCF.Core;
using HSUCF.Communication;
using HSLogic;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    public class LS_离线导入_多产品数据删除 : LogicServiceBase<LSINPUT_离线导入_多产品数据删除, LSOUTPUT_离线导入_多产品数据删除>
    {
        public LS_离线导入_多产品数据删除()
        {
            Info.FunctionId = 1830214;
            Info.Name = "离线导入_多产品数据删除";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_离线导入_多产品数据删除 Call(LSINPUT_离线导入_多产品数据删除 input, int companyId = -1)
        {
            // Only the first output element is returned, which matches single-row output mode.
            // With no output rows, this index fails. companyId defaults to -1.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_离线导入_多产品数据删除 : LSParamBase
    {
        private int _action_in;
        /// <summary>
        /// Rows has no setter, so callers add records to this list directly. PackRow serializes
        /// whatever the list holds at the moment of packing.
        /// </summary>
        private readonly List<jy_oimport_morefunddatadel> _rows = new List<jy_oimport_morefunddatadel>();
        public int ActionIn
        {
            get { return _action_in; }
            set { _action_in = value; }
        }
        public List<jy_oimport_morefunddatadel> Rows
        {
            get
            {
                return _rows;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("action_in");
            // The record list travels as one raw column named rows, declared with the size
            // argument 16000000, after the action_in integer.
            pack.AddFieldRaw("rows", 16000000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_action_in);
            // PackBizObjectList turns the whole list into a single raw value, so all records go
            // out inside this one packed row. An empty list is still passed to PackBizObjectList.
            pack.AddValue(PackBizObjectList(_rows));
        }
    }

    public class LSOUTPUT_离线导入_多产品数据删除 : LSParamBase
    {
        private int _error_no;
        private string _error_info = "";
        private string _error_pathinfo = "";
        private readonly List<jy_oimport_morefunddatadelresult> _rows_result = new List<jy_oimport_morefunddatadelresult>();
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
        public List<jy_oimport_morefunddatadelresult> RowsResult
        {
            get
            {
                return _rows_result;
            }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Results come from the rows_result field, not rows. The output has no row-count
            // field, so RowsResult.Count is the only size available after unpacking.
            UnpackBizObjectList(unpack.GetRaw("rows_result"), _rows_result);
        }
    }
}

/*
 * Wraps a paged remote query. The input packs terminal_id, start_row and page_size as three
 * integer fields in one row. Call sends that row through CallService under function 1830215 and
 * keeps the first output. The output unpacks error_no, error_info, error_pathinfo, row_count and a
 * nested list of jy_odeal_flow_query records. The output's Rows list is one fixed instance that
 * UnpackRow fills from the raw rows field.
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
    public class LS_离线导入_多产品成交流水数据查询 : LogicServiceBase<LSINPUT_离线导入_多产品成交流水数据查询, LSOUTPUT_离线导入_多产品成交流水数据查询>
    {
        public LS_离线导入_多产品成交流水数据查询()
        {
            Info.FunctionId = 1830215;
            Info.Name = "离线导入_多产品成交流水数据查询";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_离线导入_多产品成交流水数据查询 Call(LSINPUT_离线导入_多产品成交流水数据查询 input, int companyId = -1)
        {
            // Only element 0 of the CallService result is returned, which matches the single-row
            // output mode. An empty result would fail at this index. companyId defaults to -1 and
            // is passed through as is.
            return CallService(input, companyId)[0];
        }
    }

    public class LSINPUT_离线导入_多产品成交流水数据查询 : LSParamBase
    {
        private int _terminal_id;
        private int _start_row;
        private int _page_size;

        public int TerminalId
        {
            get { return _terminal_id; }
            set { _terminal_id = value; }
        }
        public int StartRow
        {
            get { return _start_row; }
            set { _start_row = value; }
        }
        public int PageSize
        {
            get { return _page_size; }
            set { _page_size = value; }
        }

        /// <summary>
        /// The fields are declared in the order terminal_id, start_row, page_size, and PackRow adds
        /// values in that same order. Changing one method without the other would pair values with
        /// the wrong field names.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("terminal_id");
            pack.AddFieldInt("start_row");
            pack.AddFieldInt("page_size");
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_terminal_id);
            pack.AddValue(_start_row);
            pack.AddValue(_page_size);
        }
    }

    public class LSOUTPUT_离线导入_多产品成交流水数据查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info = "";
        private string _error_pathinfo = "";
        private int _row_count;
        /// <summary>
        /// The list is readonly and exposed without a setter, so it keeps one instance for the
        /// object's lifetime and UnpackRow fills it in place.
        /// </summary>
        private readonly List<jy_odeal_flow_query> _rows = new List<jy_odeal_flow_query>();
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
        public int RowCount
        {
            get { return _row_count; }
            set { _row_count = value; }
        }
        public List<jy_odeal_flow_query> Rows
        {
            get
            {
                return _rows;
            }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // row_count is read as its own integer field and is not computed from the unpacked
            // list. Nothing here checks it against Rows.Count.
            _row_count = unpack.GetInt("row_count");
            // rows arrives as a single raw field, and UnpackBizObjectList decodes it into
            // jy_odeal_flow_query objects held in _rows.
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }
    }
}

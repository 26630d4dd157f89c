/*
 * Defines request and response types for several report queries sent through the T2 packer, plus
 * service classes that tie one request type to one response type under a function number. Each LS_
 * class constructor fills Info with the function id, name, subsystem, parameter modes and a
 * 60-second timeout, and Call forwards a request to the inherited CallService. An input class
 * writes its field layout in PackRowHeader and then one row of values in PackRow. An output class
 * reads named fields back in UnpackRow and hands the raw "rows" block to UnpackBizObjectList,
 * which fills a list created in the constructor.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Request for the stock trade analysis report: two int dates, a fund id list held as one
    /// string, and a report id, sent as a single packed row.
    /// </summary>
    public class LSINPUT_标准报表_产品股票交易分析查询 : LSParamBase
    {
        private int _begin_date;
        private int _end_date;
        private string _fund_id_list;
        private int _rpt_id;

        public int BeginDate
        {
            get 
            { 
                return _begin_date; 
            }
            set 
            { 
                _begin_date = value; 
            }
        }

        public int EndDate
        {
            get 
            { 
                return _end_date; 
            }
            set 
            { 
                _end_date = value; 
            }
        }

        public string FundIdList
        {
            get 
            { 
                return _fund_id_list; 
            }
            set 
            {
                // value goes in by ref, so CheckString can alter it before it is stored; the 4000
                // limit matches the width that PackRowHeader declares for fund_id_list.
                CheckString(ref value, "fund_id_list", 4000);
                _fund_id_list = value;
            }
        }

        public int RptId
        {
            get 
            { 
                return _rpt_id; 
            }
            set 
            { 
                _rpt_id = value; 
            }
        }


        /// <summary>
        /// Declares the column names and types in the order that PackRow later writes the values.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldStr("fund_id_list", 4000);
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// AddValue takes no field name, so each value lines up with its header column only by
        /// position; reordering these lines without reordering PackRowHeader would put values under
        /// the wrong columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id_list);
            pack.AddValue(_rpt_id);
        }

        /// <summary>
        /// Starts the list string as "" so that a request built without setting FundIdList packs a
        /// non-null string.
        /// </summary>
        public LSINPUT_标准报表_产品股票交易分析查询()
        {
            _fund_id_list = "";
        }
    }
    /// <summary>
    /// Response with only a row list and, unlike the other outputs here, no error_no, error_info or
    /// error_pathinfo fields.
    /// </summary>
    public class LSOUTPUT_标准报表_产品股票交易分析查询 : LSParamBase
    {
        /// <summary>
        /// Readonly and created in the constructor, so Rows is not null; unpacking fills this same
        /// list object rather than replacing it.
        /// </summary>
        private readonly List<cx_orptstocktradeanaluse> _rows;

        public List<cx_orptstocktradeanaluse> Rows
        {
            get 
            { 
                return _rows; 
            }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The "rows" field is read as a raw block and decoded into cx_orptstocktradeanaluse
            // objects appended through UnpackBizObjectList.
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        public LSOUTPUT_标准报表_产品股票交易分析查询()
        {
            _rows = new List<cx_orptstocktradeanaluse>();
        }
    }

    /*
     * 功能号: 1860100
     * 功能名: 标准报表_产品资产查询
     * 所属子系统: 证投
     * 交易模式：同步调用
    */
    public class LS_标准报表_产品资产查询 : LogicServiceBase<LSINPUT_标准报表_产品资产查询, LSOUTPUT_标准报表_产品资产查询>
    {

        /// <summary>
        /// Function 1860100; the values set here are what the inherited CallService has for
        /// routing, naming and the wait limit.
        /// </summary>
        public LS_标准报表_产品资产查询()
        {
            Info.FunctionId = 1860100;
            Info.Name = "标准报表_产品资产查询";
            Info.SubSystem = SubSystem.证投;
            // Input and output are both set to the same parameter mode, which fits Call taking one
            // request and returning one response.
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // Timeout is 60 seconds, the same for every service class shown here.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// companyId defaults to -1 and is passed to CallService as is.
        /// </summary>
        public LSOUTPUT_标准报表_产品资产查询 Call(LSINPUT_标准报表_产品资产查询 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned; any further elements
            // are dropped.
            return CallService(input, companyId)[0];
        }
    }
    /// <summary>
    /// Same four fields, names, widths and wire order as the stock trade analysis request, so the
    /// two pack identical row layouts.
    /// </summary>
    public class LSINPUT_标准报表_产品资产查询 : LSParamBase
    {
        private int _begin_date;
        private int _end_date;
        private string _fund_id_list;
        private int _rpt_id;

        public int BeginDate
        {
            get 
            { 
                return _begin_date; 
            }
            set 
            { 
                _begin_date = value; 
            }
        }

        public int EndDate
        {
            get 
            { 
                return _end_date; 
            }
            set 
            { 
                _end_date = value; 
            }
        }

        public string FundIdList
        {
            get 
            { 
                return _fund_id_list; 
            }
            set 
            {
                CheckString(ref value, "fund_id_list", 4000);
                _fund_id_list = value;
            }
        }

        public int RptId
        {
            get 
            { 
                return _rpt_id; 
            }
            set 
            { 
                _rpt_id = value; 
            }
        }


        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldStr("fund_id_list", 4000);
            pack.AddFieldInt("rpt_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id_list);
            pack.AddValue(_rpt_id);
        }

        public LSINPUT_标准报表_产品资产查询()
        {
            _fund_id_list = "";
        }
    }
    /// <summary>
    /// Response that carries an error number, an error text and an error path text next to the
    /// decoded rows of cx_orptfundasset.
    /// </summary>
    public class LSOUTPUT_标准报表_产品资产查询 : LSParamBase
    {
        /// <summary>
        /// Filled by UnpackRow from the reply; this class does not inspect it, so callers must
        /// check ErrorNo themselves.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<cx_orptfundasset> _rows;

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

        public string ErrorInfo
        {
            get 
            { 
                return _error_info; 
            }
            set 
            {
                // error_info is limited to 1024 here, while error_pathinfo below is limited to
                // 4000.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get 
            { 
                return _error_pathinfo; 
            }
            set 
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<cx_orptfundasset> Rows
        {
            get 
            { 
                return _rows; 
            }
        }

        /// <summary>
        /// Assigns the fields directly, so values read from the reply skip the CheckString limits
        /// that the property setters apply.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        /// <summary>
        /// Strings start as "" so the getters return non-null text even if UnpackRow is never
        /// called.
        /// </summary>
        public LSOUTPUT_标准报表_产品资产查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_orptfundasset>();
        }
    }

    /*
     * 功能号: 1860115
     * 功能名: 标准报表_单元持仓明细查询
     * 所属子系统: 证投
     * 交易模式：同步调用
    */
    public class LS_标准报表_单元持仓明细查询 : LogicServiceBase<LSINPUT_标准报表_单元持仓明细查询, LSOUTPUT_标准报表_单元持仓明细查询>
    {

        /// <summary>
        /// Function 1860115, with the same mode and timeout settings as 1860100.
        /// </summary>
        public LS_标准报表_单元持仓明细查询()
        {
            Info.FunctionId = 1860115;
            Info.Name = "标准报表_单元持仓明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Forwards the request and companyId to CallService and returns the first result.
        /// </summary>
        public LSOUTPUT_标准报表_单元持仓明细查询 Call(LSINPUT_标准报表_单元持仓明细查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
    /// <summary>
    /// Request keyed by a single int fund_id instead of a fund id string; with no string field it
    /// needs no constructor, and every field starts at 0 until set.
    /// </summary>
    public class LSINPUT_标准报表_单元持仓明细查询 : LSParamBase
    {
        private int _begin_date;
        private int _end_date;
        private int _fund_id;
        private int _rpt_id;

        public int BeginDate
        {
            get 
            { 
                return _begin_date; 
            }
            set 
            { 
                _begin_date = value; 
            }
        }

        public int EndDate
        {
            get 
            { 
                return _end_date; 
            }
            set 
            { 
                _end_date = value; 
            }
        }

        public int FundId
        {
            get 
            { 
                return _fund_id; 
            }
            set 
            { 
                _fund_id = value; 
            }
        }

        public int RptId
        {
            get 
            { 
                return _rpt_id; 
            }
            set 
            { 
                _rpt_id = value; 
            }
        }


        /// <summary>
        /// Declares four int columns, so this request has no string width to keep in step with a
        /// setter check.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// Values are written in the same order as the header columns.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }
    }
    /// <summary>
    /// Response holding error fields plus rows decoded as cx_orptassetstockdetailqry.
    /// </summary>
    public class LSOUTPUT_标准报表_单元持仓明细查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<cx_orptassetstockdetailqry> _rows;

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

        public string ErrorInfo
        {
            get 
            { 
                return _error_info; 
            }
            set 
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get 
            { 
                return _error_pathinfo; 
            }
            set 
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<cx_orptassetstockdetailqry> Rows
        {
            get 
            { 
                return _rows; 
            }
        }

        /// <summary>
        /// Reads the three error fields by name and then decodes the raw rows block into the list
        /// made in the constructor.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        /// <summary>
        /// Presets both error strings to "" and creates the row list once for this object.
        /// </summary>
        public LSOUTPUT_标准报表_单元持仓明细查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_orptassetstockdetailqry>();
        }
    }

    /*
     * 功能号: 1860114
     * 功能名: 标准报表_单元资产查询
     * 所属子系统: 证投
     * 交易模式：同步调用
    */
    public class LS_标准报表_单元资产查询 : LogicServiceBase<LSINPUT_标准报表_单元资产查询, LSOUTPUT_标准报表_单元资产查询>
    {

        /// <summary>
        /// Function 1860114, with the same mode and timeout settings as the other services here.
        /// </summary>
        public LS_标准报表_单元资产查询()
        {
            Info.FunctionId = 1860114;
            Info.Name = "标准报表_单元资产查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_标准报表_单元资产查询 Call(LSINPUT_标准报表_单元资产查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
    /// <summary>
    /// Same fields and packed layout as the 1860115 request: begin_date, end_date, fund_id and
    /// rpt_id, all ints.
    /// </summary>
    public class LSINPUT_标准报表_单元资产查询 : LSParamBase
    {
        private int _begin_date;
        private int _end_date;
        private int _fund_id;
        private int _rpt_id;

        public int BeginDate
        {
            get 
            { 
                return _begin_date; 
            }
            set 
            { 
                _begin_date = value; 
            }
        }

        public int EndDate
        {
            get 
            { 
                return _end_date; 
            }
            set 
            { 
                _end_date = value; 
            }
        }

        public int FundId
        {
            get 
            { 
                return _fund_id; 
            }
            set 
            { 
                _fund_id = value; 
            }
        }

        public int RptId
        {
            get 
            { 
                return _rpt_id; 
            }
            set 
            { 
                _rpt_id = value; 
            }
        }


        /// <summary>
        /// Header order must stay matched with the values PackRow writes below.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("begin_date");
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("rpt_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_rpt_id);
        }
    }
    /// <summary>
    /// Response holding error fields plus rows decoded as cx_orptassetasset.
    /// </summary>
    public class LSOUTPUT_标准报表_单元资产查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<cx_orptassetasset> _rows;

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

        public string ErrorInfo
        {
            get 
            { 
                return _error_info; 
            }
            set 
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        public string ErrorPathinfo
        {
            get 
            { 
                return _error_pathinfo; 
            }
            set 
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public List<cx_orptassetasset> Rows
        {
            get 
            { 
                return _rows; 
            }
        }

        /// <summary>
        /// Reads fields by name, so their order here does not depend on the reply's column order;
        /// the rows go into the existing list.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }

        /// <summary>
        /// Sets both error strings to "" and creates the row list, which is never replaced later.
        /// </summary>
        public LSOUTPUT_标准报表_单元资产查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            _rows = new List<cx_orptassetasset>();
        }
    }

    /*
     * 功能号: 1860123
     * 功能名: 标准报表_固收产品债券持仓明细查询
     * 所属子系统: 证投
     * 交易模式：同步调用
    */
    public class LS_标准报表_固收产品债券持仓明细查询 : LogicServiceBase<LSINPUT_标准报表_固收产品债券持仓明细查询, LSOUTPUT_标准报表_固收产品债券持仓明细查询>
    {

        /// <summary>
        /// Function 1860123; this service has the same 60-second timeout and the same parameter
        /// mode for input and output as the others.
        /// </summary>
        public LS_标准报表_固收产品债券持仓明细查询()
        {
            Info.FunctionId = 1860123;
            Info.Name = "标准报表_固收产品债券持仓明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns only the first element of what CallService gives back for this request.
        /// </summary>
        public LSOUTPUT_标准报表_固收产品债券持仓明细查询 Call(LSINPUT_标准报表_固收产品债券持仓明细查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}

/*
 * Defines single-row request and reply parameter classes, and service wrappers, for a set of
 * data-check queries exchanged through the HSUCF T2 packer. An input object is turned into one
 * packed row: PackRowHeader declares each field's wire name and type, then PackRow writes the
 * values in that same order. A service wrapper's constructor fills Info with a function id, name,
 * subsystem, single-row modes and a 60-second timeout. Its Call passes the input and companyId to
 * CallService and keeps only the first reply. Reply objects copy the error number, message and
 * stack text, then unpack a nested result set into a list that their constructor creates.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.COmmunication.ClientProxyLib;
using HSUCF.Core;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Request for the accrued-interest comparison, packed as one row with an int date column
    /// followed by a fund-list string column.
    /// </summary>
    public class LSINPUT_数据核对_估值应计利息比对查询 : LSParamBase
    {
        //成交日期
        private Int32 _liquidate_date;
        /// <summary>
        /// Sent under the wire name init_date, not a name taken from the property. The setter
        /// accepts any Int32 without a range check.
        /// </summary>
        public Int32 LiquidateDate
        {
            get { return _liquidate_date; }
            set { _liquidate_date = value; }
        }
        //投资组合
        private string _fund_id_list;
        /// <summary>
        /// The setter runs CheckString under the wire name init_fund_id with the same 4000 width
        /// that PackRowHeader declares. The value is passed by ref, so CheckString may replace it
        /// before it is stored. The constructor writes the field directly, so the empty default
        /// skips this check.
        /// </summary>
        public string FundIdList
        {
            get { return _fund_id_list; }
            set { CheckString(ref value, "init_fund_id", 4000); _fund_id_list = value; }
        }


        /// <summary>
        /// The order here fixes the column layout, and PackRow must add its values in exactly this
        /// order.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldInt("init_date");
            pack.AddFieldStr("init_fund_id", 4000);
        }
        /// <summary>
        /// Values line up with the header columns by position, so swapping these two lines would
        /// put the date into the string column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_liquidate_date);
            pack.AddValue(_fund_id_list);
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_数据核对_估值应计利息比对查询()
        {
            //投资组合
            _fund_id_list = @"";

        }
    }

    /// <summary>
    /// Reply for the accrued-interest comparison: an error triple plus the list of result rows
    /// taken from one nested sub-packet.
    /// </summary>
    public class LSOUTPUT_数据核对_估值应计利息比对查询 : LSParamBase
    {
        //错误码
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        //错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        //错误堆栈
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// Readonly and created in the constructor, so Rows never returns null. The getter hands
        /// out the live list, so callers that edit it change this object's state.
        /// </summary>
        private readonly List<jy_ofarecinterestdiffqryout> _rows;
        public List<jy_ofarecinterestdiffqryout> Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Writes straight into the backing fields and so bypasses the setters' CheckString limits.
        /// The error code comes from the field 出参_错误码, the texts from error_info and
        /// error_pathinfo. The raw sub-packet is then decoded by UnpackBizObjectList into _rows.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("出参_错误码");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList<jy_ofarecinterestdiffqryout>(unpack.GetRaw("应计利息对比查询OA_Out"), _rows);
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_数据核对_估值应计利息比对查询()
        {
            //错误信息
            _error_info = "";
            //错误堆栈
            _error_pathinfo = "";

            // Must exist before UnpackRow runs, because UnpackBizObjectList is handed this
            // instance to fill.
            _rows = new List<jy_ofarecinterestdiffqryout>();
        }
    }




    /// <summary>
    /// Wrapper for the holdings comparison query: it binds the input and output types through
    /// LogicServiceBase, and its constructor sets the call metadata once per instance.
    /// </summary>
    public class LS_数据核对_估值持仓数据对比查询 : LogicServiceBase<LSINPUT_数据核对_估值持仓数据对比查询, LSOUTPUT_数据核对_估值持仓数据对比查询>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_数据核对_估值持仓数据对比查询()
        {
            // Both param modes are 单行, which matches the input writing one row in PackRow and the
            // output reading one row in UnpackRow.
            Info.FunctionId = 1832020;
            Info.Name = "数据核对_估值持仓数据对比查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }



        /// <summary>
        /// 调用数据核对_估值持仓数据对比查询
        /// </summary>
        public new LSOUTPUT_数据核对_估值持仓数据对比查询 Call(LSINPUT_数据核对_估值持仓数据对比查询 input, int companyId = -1)
        {
            // `new` hides the base Call so callers get the typed reply directly. Only element 0 of
            // CallService's result is returned, and companyId is passed through unchanged, with a
            // default of -1.
            return CallService(input, companyId)[0];
        }


    }

    /// <summary>
    /// Same two-column layout as the accrued-interest request: init_date as an int, then
    /// init_fund_id as a string of width 4000.
    /// </summary>
    public class LSINPUT_数据核对_估值持仓数据对比查询 : LSParamBase
    {
        //成交日期
        private Int32 _liquidate_date;
        public Int32 LiquidateDate
        {
            get { return _liquidate_date; }
            set { _liquidate_date = value; }
        }
        //投资组合
        private string _fund_id_list;
        public string FundIdList
        {
            get { return _fund_id_list; }
            set { CheckString(ref value, "init_fund_id", 4000); _fund_id_list = value; }
        }


        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldInt("init_date");
            pack.AddFieldStr("init_fund_id", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            // Must stay in the same order as PackRowHeader: date first, then fund list.
            pack.AddValue(_liquidate_date);
            pack.AddValue(_fund_id_list);
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_数据核对_估值持仓数据对比查询()
        {
            //投资组合
            _fund_id_list = @"";

        }
    }

    /// <summary>
    /// Reply for the holdings comparison. Its row type is jy_odcfafundstockdiffout.
    /// </summary>
    public class LSOUTPUT_数据核对_估值持仓数据对比查询 : LSParamBase
    {
        //错误码
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        //错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        //错误堆栈
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// Created once in the constructor and never reassigned, so every unpack fills this same
        /// list instance.
        /// </summary>
        private readonly List<jy_odcfafundstockdiffout> _rows;
        public List<jy_odcfafundstockdiffout> Rows
        {
            get { return _rows; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("出参_错误码");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The nested rows are read from the raw field 应计利息对比查询OA_Out and decoded as
            // jy_odcfafundstockdiffout.
            UnpackBizObjectList<jy_odcfafundstockdiffout>(unpack.GetRaw("应计利息对比查询OA_Out"), _rows);
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_数据核对_估值持仓数据对比查询()
        {
            //错误信息
            _error_info = "";
            //错误堆栈
            _error_pathinfo = "";

            _rows = new List<jy_odcfafundstockdiffout>();
        }
    }


    /// <summary>
    /// Wrapper for the trade check query, with FunctionId 1832002 and the same single-row modes and
    /// 60-second timeout as the other wrappers.
    /// </summary>
    public class LS_数据核对_成交核对查询 : LogicServiceBase<LSINPUT_数据核对_成交核对查询, LSOUTPUT_数据核对_成交核对查询>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_数据核对_成交核对查询()
        {
            Info.FunctionId = 1832002;
            Info.Name = "数据核对_成交核对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }



        /// <summary>
        /// 调用数据核对_成交核对查询
        /// </summary>
        public new LSOUTPUT_数据核对_成交核对查询 Call(LSINPUT_数据核对_成交核对查询 input, int companyId = -1)
        {
            // Returns only the first reply object from CallService.
            return CallService(input, companyId)[0];
        }


    }

    /// <summary>
    /// Request for the trade check. It carries only the fund list, so the packed row has a single
    /// string column.
    /// </summary>
    public class LSINPUT_数据核对_成交核对查询 : LSParamBase
    {
        //投资组合
        private string _fund_id_list;
        public string FundIdList
        {
            get { return _fund_id_list; }
            set { CheckString(ref value, "init_fund_id", 4000); _fund_id_list = value; }
        }


        /// <summary>
        /// Declares one string column of width 4000. PackRow below must add exactly one value to
        /// match.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldStr("init_fund_id", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_数据核对_成交核对查询()
        {
            //投资组合
            _fund_id_list = @"";

        }
    }

    /// <summary>
    /// Reply for the trade check. Its result list is exposed as OdealcheckqryOut rather than Rows.
    /// </summary>
    public class LSOUTPUT_数据核对_成交核对查询 : LSParamBase
    {
        //错误码
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        //错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        //错误堆栈
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        private readonly List<jy_datacheck_dealcheckqry_out> _odealcheckqry_out;
        public List<jy_datacheck_dealcheckqry_out> OdealcheckqryOut
        {
            get { return _odealcheckqry_out; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("出参_错误码");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The rows come from the raw field 成交核对查询_Out, decoded as
            // jy_datacheck_dealcheckqry_out.
            UnpackBizObjectList<jy_datacheck_dealcheckqry_out>(unpack.GetRaw("成交核对查询_Out"), _odealcheckqry_out);
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_数据核对_成交核对查询()
        {
            //错误信息
            _error_info = "";
            //错误堆栈
            _error_pathinfo = "";

            _odealcheckqry_out = new List<jy_datacheck_dealcheckqry_out>();
        }
    }


    /// <summary>
    /// Wrapper for the holdings check query, with FunctionId 1832001. It is configured the same way
    /// as the other wrappers.
    /// </summary>
    public class LS_数据核对_持仓核对查询 : LogicServiceBase<LSINPUT_数据核对_持仓核对查询, LSOUTPUT_数据核对_持仓核对查询>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_数据核对_持仓核对查询()
        {
            Info.FunctionId = 1832001;
            Info.Name = "数据核对_持仓核对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }



        /// <summary>
        /// 调用数据核对_持仓核对查询
        /// </summary>
        public new LSOUTPUT_数据核对_持仓核对查询 Call(LSINPUT_数据核对_持仓核对查询 input, int companyId = -1)
        {
            // Only the first element of the CallService result is returned.
            return CallService(input, companyId)[0];
        }


    }

    /// <summary>
    /// Request for the holdings check: a single fund-list string column named init_fund_id.
    /// </summary>
    public class LSINPUT_数据核对_持仓核对查询 : LSParamBase
    {
        //投资组合
        private string _fund_id_list;
        public string FundIdList
        {
            get { return _fund_id_list; }
            set { CheckString(ref value, "init_fund_id", 4000); _fund_id_list = value; }
        }


        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldStr("init_fund_id", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_数据核对_持仓核对查询()
        {
            //投资组合
            _fund_id_list = @"";

        }
    }

    /// <summary>
    /// Reply for the holdings check. Its result list is exposed as OstockcheckqryOut.
    /// </summary>
    public class LSOUTPUT_数据核对_持仓核对查询 : LSParamBase
    {
        //错误码
        private int _error_no;
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        //错误信息
        private string _error_info;
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        //错误堆栈
        private string _error_pathinfo;
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        private readonly List<jy_datacheck_stockcheckqry_out> _ostockcheckqry_out;
        public List<jy_datacheck_stockcheckqry_out> OstockcheckqryOut
        {
            get { return _ostockcheckqry_out; }
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("出参_错误码");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // The rows come from the raw field 持仓核对查询, decoded as jy_datacheck_stockcheckqry_out,
            // after the three error fields are read.
            UnpackBizObjectList<jy_datacheck_stockcheckqry_out>(unpack.GetRaw("持仓核对查询"), _ostockcheckqry_out);
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_数据核对_持仓核对查询()
        {
            //错误信息
            _error_info = "";
            //错误堆栈
            _error_pathinfo = "";

            // Created here so the getter and UnpackRow always work on a non-null list.
            _ostockcheckqry_out = new List<jy_datacheck_stockcheckqry_out>();
        }
    }


    /// <summary>
    /// Wrapper for the fund movement check query, with FunctionId 1832003 and single-row modes on
    /// both sides.
    /// </summary>
    public class LS_数据核对_资金变动核对查询 : LogicServiceBase<LSINPUT_数据核对_资金变动核对查询, LSOUTPUT_数据核对_资金变动核对查询>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_数据核对_资金变动核对查询()
        {
            Info.FunctionId = 1832003;
            Info.Name = "数据核对_资金变动核对查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }



        /// <summary>
        /// 调用数据核对_资金变动核对查询
        /// </summary>
        public new LSOUTPUT_数据核对_资金变动核对查询 Call(LSINPUT_数据核对_资金变动核对查询 input, int companyId = -1)
        {
            // Hides the base Call and returns only element 0 of CallService's result.
            return CallService(input, companyId)[0];
        }


    }

    /// <summary>
    /// Request for the fund movement check: only the fund list, sent as init_fund_id.
    /// </summary>
    public class LSINPUT_数据核对_资金变动核对查询 : LSParamBase
    {
        //投资组合
        private string _fund_id_list;
        public string FundIdList
        {
            get { return _fund_id_list; }
            // Subject to the same 4000 limit that PackRowHeader declares for this column.
            set { CheckString(ref value, "init_fund_id", 4000); _fund_id_list = value; }
        }


        /// <summary>
        /// Declares one string column of width 4000 that matches the single value PackRow adds.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {

            pack.AddFieldStr("init_fund_id", 4000);
        }
        /// <summary>
        /// Adds the fund list as the row's only value. It is the empty string if the property was
        /// never set.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }



        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_数据核对_资金变动核对查询()
        {
            //投资组合
            _fund_id_list = @"";

        }
    }
}

/*
 * Carries the request and response for a paged query of futures margin settings through the
 * IT2Packer and IT2UnPacker interfaces. The input object is filled through its properties and then
 * written as a single row. PackRowHeader declares the eight fields by name and type, and PackRow
 * adds the values in the same sequence. The output object reads an error code, error text and
 * error path, a nested list of result rows taken from the raw service_out field, and a total row
 * count.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core;

namespace O.Common.LogicServiceOP
{
    // LogicService InputParam
    public class LSINPUT_产品管理_期货保证金设置查询 : LSParamBase 
    {
        private Int32 _fund_id;
        private Int32 _capital_account_id;
        private Int32 _future_kind_id;
        private Int32 _company_id;
        private Char _invest_type;
        private Char _operator_type;
        private Int32 _page_size;
        private Int32 _page_index;

        public Int32 FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public Int32 CapitalAccountId
        {
            get { return _capital_account_id; }
            set { _capital_account_id = value; }
        }

        public Int32 FutureKindId
        {
            get { return _future_kind_id; }
            set { _future_kind_id = value; }
        }

        public Int32 CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        public Char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }

        public Char OperatorType
        {
            get { return _operator_type; }
            set { _operator_type = value; }
        }

        public Int32 PageSize
        {
            get { return _page_size; }
            set { _page_size = value; }
        }

        public Int32 PageIndex
        {
            get { return _page_index; }
            set { _page_index = value; }
        }

        /// <summary>
        /// Field order and types here must stay in step with PackRow. AddValue takes no field name,
        /// so each value lands under the header field at the same position, and adding a field to
        /// only one of the two methods shifts every later value.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        { 
           pack.AddFieldInt("fund_id");
           pack.AddFieldInt("capital_account_id");
           pack.AddFieldInt("future_kind_id");
           pack.AddFieldInt("company_id");
           pack.AddFieldChar("invest_type");
           pack.AddFieldChar("operator_type");
           pack.AddFieldInt("page_size");
           pack.AddFieldInt("page_index");
        }

        public override void PackRow(IT2Packer pack)
        { 
           pack.AddValue(this._fund_id);
           pack.AddValue(this._capital_account_id);
           pack.AddValue(this._future_kind_id);
           pack.AddValue(this._company_id);
           pack.AddValue(this._invest_type);
           pack.AddValue(this._operator_type);
           pack.AddValue(this._page_size);
           pack.AddValue(this._page_index);
        }

        public LSINPUT_产品管理_期货保证金设置查询()
        {
           // A char defaults to '\0', so both char fields are set to a space here and an unset
           // value is packed as ' ' instead.
           this._invest_type = ' ';
           this._operator_type = ' ';
        }
    }

    // LogicService OutputParam
    public class LSOUTPUT_产品管理_期货保证金设置查询 : LSParamBase 
    { 
        private Int32 _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// This field is readonly and created in the constructor, so Rows never returns null.
        /// UnpackRow fills this same instance through UnpackBizObjectList rather than assigning a
        /// new list.
        /// </summary>
        private readonly List<yh_otfutdepositsetqryout> _rows;
        private Int32 _row_count;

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

        public List<yh_otfutdepositsetqryout> Rows { get { return _rows; } }

        public Int32 RowCount 
        {
            get { return _row_count; }
            set { _row_count = value; }
        }

        /// <summary>
        /// Fields are read by name and assigned to the backing fields directly, so the length
        /// checks in the ErrorInfo and ErrorPathinfo setters are not applied to unpacked text.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            UnpackBizObjectList(unpack.GetRaw("service_out"), _rows);
            _row_count = unpack.GetInt("row_count");
        }

        public LSOUTPUT_产品管理_期货保证金设置查询() 
        { 
           this._error_info = "";
           this._error_pathinfo = "";
           this._rows =  new List<yh_otfutdepositsetqryout>();
        }
    }
}

/*
 * Holds the input row for a futures delivery record query and writes it into an IT2Packer in two
 * passes. PackRowHeader declares thirteen fields with their types and string widths, then PackRow
 * appends the matching values in the same order. Each string setter passes the new value by
 * reference to CheckString, together with the same field name and width that the header declares,
 * so the setter limit and the packed width stay in step. The constructor fills every string with
 * an empty string and the char with a space, while the int fields start at zero.
 */
using System;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    [Serializable]
    public class LSINPUT_期现投资_期货交割记录查询 : LSParamBase
    {
        private string _fund_id_list;
        public string FundIdList // 客户号列表
        {
            get { return _fund_id_list; }
            // CheckString receives the value by reference, so what gets stored is whatever it
            // leaves in value. The limit of 4000 matches the width given to fund_id_list in
            // PackRowHeader.
            set { CheckString(ref value, "fund_id_list", 4000); _fund_id_list = value; }
        }

        private int _begin_date;
        public int BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }
        }

        private int _end_date;
        public int EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }

        private string _report_code;
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        private int _market_no;
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        private string _asset_id_list;
        public string AssetIdList
        {
            get { return _asset_id_list; }
            set { CheckString(ref value, "asset_id_list", 4000); _asset_id_list = value; }
        }

        private string _combi_id_list;
        public string CombiIdList
        {
            get { return _combi_id_list; }
            set { CheckString(ref value, "combi_id_list", 4000); _combi_id_list = value; }
        }

        private string _invest_type_list;
        public string InvestTypeList
        {
            get { return _invest_type_list; }
            set { CheckString(ref value, "invest_type_list", 4000); _invest_type_list = value; }
        }

        /// <summary>
        /// This is the only char field: it is declared with AddFieldChar and starts as a space
        /// rather than the default '\0'.
        /// </summary>
        private char _position_type;
        public char PositionType
        {
            get { return _position_type; }
            set { _position_type = value; }
        }

        private string _option_exercise_type_list;
        public string OptionExerciseTypeList
        {
            get { return _option_exercise_type_list; }
            set { CheckString(ref value, "option_exercise_type_list", 128); _option_exercise_type_list = value; }
        }

        private string _receipt_no;
        public string ReceiptNo
        {
            get { return _receipt_no; }
            set { CheckString(ref value, "receipt_no", 64); _receipt_no = value; }
        }

        private string _position_str;
        public string PositionStr
        {
            get { return _position_str; }
            set { CheckString(ref value, "position_str", 128); _position_str = value; }
        }

        private int _request_num;
        public int RequestNum
        {
            get { return _request_num; }
            set { _request_num = value; }
        }
        
        /// <summary>
        /// PackRow adds bare values with no names, so they pair with these fields only by position.
        /// Inserting, removing or reordering a field here needs the same change in PackRow.
        /// </summary>
        public override void PackRowHeader( IT2Packer pack) {
            pack.AddFieldStr( "fund_id_list", 4000);
            pack.AddFieldInt( "begin_date");
            pack.AddFieldInt( "end_date");
            pack.AddFieldStr( "report_code", 32);
            pack.AddFieldInt( "market_no");
            pack.AddFieldStr( "asset_id_list", 4000);
            pack.AddFieldStr( "combi_id_list", 4000);
            pack.AddFieldStr( "invest_type_list", 4000);
            pack.AddFieldChar( "position_type");
            pack.AddFieldStr( "option_exercise_type_list", 128);
            pack.AddFieldStr( "receipt_no", 64);
            pack.AddFieldStr( "position_str", 128);
            pack.AddFieldInt( "request_num");
        }

        /// <summary>
        /// 按域顺序打包, 不向IT2Packer添加域
        /// </summary>
        public override void PackRow( IT2Packer pack) {
            // The order follows PackRowHeader exactly, from fund_id_list through request_num.
            pack.AddValue(_fund_id_list);
            pack.AddValue(_begin_date);
            pack.AddValue(_end_date);
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_asset_id_list);
            pack.AddValue(_combi_id_list);
            pack.AddValue(_invest_type_list);
            pack.AddValue(_position_type);
            pack.AddValue(_option_exercise_type_list);
            pack.AddValue(_receipt_no);
            pack.AddValue(_position_str);
            pack.AddValue(_request_num);
        }

        /// <summary>
        /// Because strings start empty and the char starts as a space, a freshly built input packs
        /// no null values. Dates, market number and request count stay at 0 until they are set.
        /// </summary>
        public LSINPUT_期现投资_期货交割记录查询() {
            _fund_id_list = "";
            _report_code = "";
            _asset_id_list = "";
            _combi_id_list = "";
            _invest_type_list = "";
            _position_type = ' ';
            _option_exercise_type_list = "";
            _receipt_no = "";
            _position_str = "";
        }
    }
}

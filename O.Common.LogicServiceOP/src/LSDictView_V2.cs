/*
 * Defines six parameter classes, each derived from LSParamBase, that each carry one row of data
 * for a numbered service. Each class keeps its fields private and exposes them through properties.
 * String setters pass the value to CheckString along with the column name and the same width that
 * PackRowHeader declares for that column. PackRowHeader declares the column names and types,
 * PackRow writes the values, and UnpackRow reads them back by column name into the fields. PackRow
 * adds values without names, so the order of its AddValue calls has to match the column order in
 * PackRowHeader.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    #region 服务6131 OP_BTaskStatusIn

    /// <summary>
    /// 服务代码:6131
    /// 服务说明:OP_BTaskStatusIn
    /// </summary>
    public class yh_opbtaskstatusin : LSParamBase
    {
        public int CompanyId
        {
            get { return _company_id; }
            set { _company_id = value; }
        }

        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        public char Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public char ActiveState
        {
            get { return _active_state; }
            set { _active_state = value; }
        }

        /// <summary>
        /// The value goes by reference to CheckString with a limit of 4000, the same width
        /// PackRowHeader gives remark_long, so whatever CheckString leaves in value is what gets
        /// stored.
        /// </summary>
        public string RemarkLong
        {
            get { return _remark_long; }
            set
            {
                CheckString(ref value, "remark_long", 4000);
                _remark_long = value;
            }
        }

        public char AdjustFlag
        {
            get { return _adjust_flag; }
            set { _adjust_flag = value; }
        }


        /// <summary>
        /// Declares six columns in this order: two ints, two chars, a string of width 4000, then a
        /// char. Adding, removing or moving a column here needs the same change in PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("company_id");
            pack.AddFieldInt("operator_no");
            pack.AddFieldChar("status");
            pack.AddFieldChar("active_state");
            pack.AddFieldStr("remark_long", 4000);
            pack.AddFieldChar("adjust_flag");
        }

        /// <summary>
        /// Values are added by position only, so each AddValue must line up with the matching
        /// AddField call in PackRowHeader. For example, swapping status and active_state here would
        /// put each char under the other's column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_company_id);
            pack.AddValue(_operator_no);
            pack.AddValue(_status);
            pack.AddValue(_active_state);
            pack.AddValue(_remark_long);
            pack.AddValue(_adjust_flag);
        }

        /// <summary>
        /// Reads each column by name, so the read order does not depend on the header order. Fields
        /// are assigned directly rather than through the properties, so CheckString is not applied
        /// to the remark_long text that comes back.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _company_id = unpack.GetInt("company_id", 0);
            _operator_no = unpack.GetInt("operator_no", 0);
            _status = unpack.GetChar("status", ' ');
            _active_state = unpack.GetChar("active_state", ' ');
            _remark_long = unpack.GetStr("remark_long", "");
            _adjust_flag = unpack.GetChar("adjust_flag", ' ');
        }

        private int _company_id;
        private int _operator_no;
        /// <summary>
        /// Char fields start as a space, and strings start as empty rather than null. These are the
        /// same values UnpackRow passes as its fallbacks.
        /// </summary>
        private char _status = ' ';
        private char _active_state = ' ';
        private string _remark_long = "";
        private char _adjust_flag = ' ';
    }

    #endregion 服务_OP_BTaskStatusIn


	#region 服务6140 YH_ORptConfig

    /// <summary>
    /// 服务代码:6140
    /// 服务说明:YH_ORptConfig
    /// </summary>
    public class yh_orptconfig : LSParamBase
    {
		public int RptId
		{
			get { return _rpt_id; }
			set { _rpt_id = value; }
		}

		/// <summary>
		/// The limit of 128 matches the report_name width in PackRowHeader. The same name and width
		/// appear again in yh_orptfile.
		/// </summary>
		public string ReportName
		{
			get { return _report_name; }
			set
			{
				CheckString(ref value, "report_name",128);
				_report_name = value;
			}
		}

		public int ReportModelId
		{
			get { return _report_model_id; }
			set { _report_model_id = value; }
		}

		public char CustomFlag
		{
			get { return _custom_flag; }
			set { _custom_flag = value; }
		}

		/// <summary>
		/// Another string checked against 128 characters, matching the rpt_dialog_type column width
		/// declared below.
		/// </summary>
		public string RptDialogType
		{
			get { return _rpt_dialog_type; }
			set
			{
				CheckString(ref value, "rpt_dialog_type",128);
				_rpt_dialog_type = value;
			}
		}


		/// <summary>
		/// Five columns: an int, a string of width 128, an int, a char and another string of width
		/// 128. PackRow below follows the same order.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("rpt_id");
            pack.AddFieldStr("report_name",128);
            pack.AddFieldInt("report_model_id");
            pack.AddFieldChar("custom_flag");
            pack.AddFieldStr("rpt_dialog_type",128);
		}

		public override void PackRow(IT2Packer pack)
		{
            pack.AddValue(_rpt_id);
            pack.AddValue(_report_name);
            pack.AddValue(_report_model_id);
            pack.AddValue(_custom_flag);
            pack.AddValue(_rpt_dialog_type);
		}

		/// <summary>
		/// Fills all five fields by column name. The fallback arguments are 0, a space or an empty
		/// string, the same as the field initialisers.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            _rpt_id = unpack.GetInt("rpt_id",0);
            _report_name = unpack.GetStr("report_name","");
            _report_model_id = unpack.GetInt("report_model_id",0);
            _custom_flag = unpack.GetChar("custom_flag",' ');
            _rpt_dialog_type = unpack.GetStr("rpt_dialog_type","");
		}

		private int _rpt_id;
		private string _report_name = "";
		private int _report_model_id;
		private char _custom_flag = ' ';
		private string _rpt_dialog_type = "";
    }

    #endregion 服务_YH_ORptConfig


	#region 服务6141 YH_ORptFile

    /// <summary>
    /// 服务代码:6141
    /// 服务说明:YH_ORptFile
    /// </summary>
    public class yh_orptfile : LSParamBase
    {
		public int FileId
		{
			get { return _file_id; }
			set { _file_id = value; }
		}

		public string FileName
		{
			get { return _file_name; }
			set
			{
				CheckString(ref value, "file_name",256);
				_file_name = value;
			}
		}

		public int RptId
		{
			get { return _rpt_id; }
			set { _rpt_id = value; }
		}

		public char DefaultTemplateFlag
		{
			get { return _default_template_flag; }
			set { _default_template_flag = value; }
		}

		/// <summary>
		/// The timestamp is held as a string of at most 20 characters. No parsing or format check
		/// is done on it here, only the length handling in CheckString.
		/// </summary>
		public string LastUpdateTime
		{
			get { return _last_update_time; }
			set
			{
				CheckString(ref value, "last_update_time",20);
				_last_update_time = value;
			}
		}

		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}

		public string ReportName
		{
			get { return _report_name; }
			set
			{
				CheckString(ref value, "report_name",128);
				_report_name = value;
			}
		}


		/// <summary>
		/// Seven columns. file_id, file_name and rpt_id come first with the same types and widths
		/// as in yh_orptmodelfile, followed by default_template_flag, last_update_time, company_id
		/// and report_name.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("file_id");
            pack.AddFieldStr("file_name",256);
            pack.AddFieldInt("rpt_id");
            pack.AddFieldChar("default_template_flag");
            pack.AddFieldStr("last_update_time",20);
            pack.AddFieldInt("company_id");
            pack.AddFieldStr("report_name",128);
		}

		/// <summary>
		/// Values go out in the header's order. company_id and report_name are last in both
		/// methods, so they must stay last together if either list changes.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
            pack.AddValue(_file_id);
            pack.AddValue(_file_name);
            pack.AddValue(_rpt_id);
            pack.AddValue(_default_template_flag);
            pack.AddValue(_last_update_time);
            pack.AddValue(_company_id);
            pack.AddValue(_report_name);
		}

		/// <summary>
		/// Reads the seven columns by name into the fields, bypassing the setters and their
		/// CheckString calls.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            _file_id = unpack.GetInt("file_id",0);
            _file_name = unpack.GetStr("file_name","");
            _rpt_id = unpack.GetInt("rpt_id",0);
            _default_template_flag = unpack.GetChar("default_template_flag",' ');
            _last_update_time = unpack.GetStr("last_update_time","");
            _company_id = unpack.GetInt("company_id",0);
            _report_name = unpack.GetStr("report_name","");
		}

		private int _file_id;
		private string _file_name = "";
		private int _rpt_id;
		private char _default_template_flag = ' ';
		private string _last_update_time = "";
		private int _company_id;
		private string _report_name = "";
    }

    #endregion 服务_YH_ORptFile


	#region 服务6142 YH_ORptModelFile

    /// <summary>
    /// 服务代码:6142
    /// 服务说明:YH_ORptModelFile
    /// </summary>
    public class yh_orptmodelfile : LSParamBase
    {
		public int FileId
		{
			get { return _file_id; }
			set { _file_id = value; }
		}

		public string FileName
		{
			get { return _file_name; }
			set
			{
				CheckString(ref value, "file_name",256);
				_file_name = value;
			}
		}

		public int RptId
		{
			get { return _rpt_id; }
			set { _rpt_id = value; }
		}


		/// <summary>
		/// Only three columns, matching the first three columns of yh_orptfile in name, type and
		/// width.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            pack.AddFieldInt("file_id");
            pack.AddFieldStr("file_name",256);
            pack.AddFieldInt("rpt_id");
		}

		public override void PackRow(IT2Packer pack)
		{
            pack.AddValue(_file_id);
            pack.AddValue(_file_name);
            pack.AddValue(_rpt_id);
		}

		/// <summary>
		/// Reads file_id, file_name and rpt_id by name. The fallback values are 0, an empty string
		/// and 0.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            _file_id = unpack.GetInt("file_id",0);
            _file_name = unpack.GetStr("file_name","");
            _rpt_id = unpack.GetInt("rpt_id",0);
		}

		private int _file_id;
		private string _file_name = "";
		private int _rpt_id;
    }

    #endregion 服务_YH_ORptModelFile

    #region 服务6215 OP_OTFundArbiGroupDetail

    /// <summary>
    /// 服务代码:6215
    /// 服务说明:OP_OTFundArbiGroupDetail
    /// </summary>
    public class yh_otfundarbigroupdetail_out : LSParamBase
    {
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public int GroupId
        {
            get { return _group_id; }
            set { _group_id = value; }
        }

        public string GroupCaption
        {
            get { return _group_caption; }
            set
            {
                CheckString(ref value, "group_caption", 128);
                _group_caption = value;
            }
        }

        public int FutureKindId
        {
            get { return _future_kind_id; }
            set { _future_kind_id = value; }
        }


        /// <summary>
        /// Four columns. The first three match yh_otfundarbigroup_out exactly, and future_kind_id
        /// is appended as an int.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("group_id");
            pack.AddFieldStr("group_caption", 128);
            pack.AddFieldInt("future_kind_id");
        }

        /// <summary>
        /// Positional writes in the same order as the four header columns. future_kind_id has to
        /// stay last to line up with its column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_group_id);
            pack.AddValue(_group_caption);
            pack.AddValue(_future_kind_id);
        }

        /// <summary>
        /// Reads the four columns by name. group_caption is assigned directly, so its 128-character
        /// check in the setter does not run.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _group_id = unpack.GetInt("group_id", 0);
            _group_caption = unpack.GetStr("group_caption", "");
            _future_kind_id = unpack.GetInt("future_kind_id", 0);
        }

        private int _fund_id;
        private int _group_id;
        private string _group_caption = "";
        private int _future_kind_id;
    }

    #endregion 服务_OP_OTFundArbiGroupDetail


    #region 服务6216 OP_OTFundArbiGroup

    /// <summary>
    /// 服务代码:6216
    /// 服务说明:OP_OTFundArbiGroup
    /// </summary>
    public class yh_otfundarbigroup_out : LSParamBase
    {
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        public int GroupId
        {
            get { return _group_id; }
            set { _group_id = value; }
        }

        public string GroupCaption
        {
            get { return _group_caption; }
            set
            {
                // Same 128 limit as the group_caption width declared in PackRowHeader below.
                CheckString(ref value, "group_caption", 128);
                _group_caption = value;
            }
        }


        /// <summary>
        /// Three columns: two ints and a 128-wide string, the same layout as the first three
        /// columns of yh_otfundarbigroupdetail_out.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("group_id");
            pack.AddFieldStr("group_caption", 128);
        }

        /// <summary>
        /// Writes fund_id, group_id and group_caption by position, matching the header order.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_group_id);
            pack.AddValue(_group_caption);
        }

        /// <summary>
        /// Fills the three fields by column name, with fallbacks of 0, 0 and an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _group_id = unpack.GetInt("group_id", 0);
            _group_caption = unpack.GetStr("group_caption", "");
        }

        private int _fund_id;
        private int _group_id;
        /// <summary>
        /// Starts empty rather than null, so PackRow has a string to add even if GroupCaption was
        /// never set.
        /// </summary>
        private string _group_caption = "";
    }

    #endregion 服务_OP_OTFundArbiGroup
}

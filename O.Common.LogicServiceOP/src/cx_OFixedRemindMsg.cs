/*
 * Holds one row of eight values for a fund and converts it to and from T2 packets. The values are
 * an id, five strings, the int occur_date and the double left_term. PackRowHeader declares the
 * columns and PackRow fills them in the same order, while UnpackRow reads them back by name with
 * defaults. String setters run CheckString first, but unpacking does not.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///  ó惩半谭
	/// </summary>
	public class cx_ofixedremindmsg : LSParamBase
	{
		#region 谭
		/// <summary>
		///  序慷?		/// </summary>
		private int _fund_id;
		/// <summary>
		///  序愤昼?		/// </summary>
		private string _fund_name;
		/// <summary>
		///  吵冤悟昼?		/// </summary>
		private string _report_code;
		/// <summary>
		///  冤坪悟个
		/// </summary>
		private string _stock_name;
		/// <summary>
		///  谭悟个
		/// </summary>
		private string _remind_name;
		/// <summary>
		///  唾敲杯
		/// </summary>
		private int _occur_date;
		/// <summary>
		///  囤覆均
		/// </summary>
		private double _left_term;
		/// <summary>
		///  赂廖
		/// </summary>
		private string _remark;

		#endregion
		#region 褫涛
		/// <summary>
		/// 序慷?		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		/// <summary>
		/// 序愤昼?		/// </summary>
		public string FundName
		{
			get { return _fund_name; }
			set
			{
				// Passed by ref, so the stored text is whatever CheckString leaves in the value.
				// Each string setter's limit matches its column width in PackRowHeader.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}

		/// <summary>
		/// 吵冤悟昼?		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		/// <summary>
		/// 冤坪悟个
		/// </summary>
		public string StockName
		{
			get { return _stock_name; }
			set
			{
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}

		/// <summary>
		/// 谭悟个
		/// </summary>
		public string RemindName
		{
			get { return _remind_name; }
			set
			{
				CheckString(ref value, "remind_name", 128);
				_remind_name = value;
			}
		}

		/// <summary>
		/// 唾敲杯
		/// </summary>
		public int OccurDate
		{
			get { return _occur_date; }
			set { _occur_date = value; }
		}

		/// <summary>
		/// 囤覆均
		/// </summary>
		public double LeftTerm
		{
			get { return _left_term; }
			set { _left_term = value; }
		}

		/// <summary>
		/// 赂廖
		/// </summary>
		public string Remark
		{
			get { return _remark; }
			set
			{
				CheckString(ref value, "remark", 256);
				_remark = value;
			}
		}


		#endregion
        #region 尊砩
		/// <summary>
		/// 昔会序
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            // The id column uses the shared T2Const.FieldBase_Id name rather than fund_id, and
            // UnpackRow reads it by the same constant.
            pack.AddFieldInt(T2Const.FieldBase_Id);
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldStr("remind_name", 128);
			pack.AddFieldInt("occur_date");
			pack.AddFieldDouble("left_term",16,2);
			pack.AddFieldStr("remark", 256);
		}

		/// <summary>
		/// 会序
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			// There is one value per declared column, in PackRowHeader's order. Moving or adding a
			// field here without changing the header misplaces every later column.
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_remind_name);
			pack.AddValue(_occur_date);
			pack.AddValue(_left_term);
			pack.AddValue(_remark);
		}

        /// <summary>
        /// 会序
        /// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            // A column absent from the packet leaves 0, 0.00 or an empty string in its field
            // instead of failing. These writes skip the setters' CheckString calls.
            _fund_id = unpack.GetInt(T2Const.FieldBase_Id, 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_report_code = unpack.GetStr("report_code", "");
			_stock_name = unpack.GetStr("stock_name", "");
			_remind_name = unpack.GetStr("remind_name", "");
			_occur_date = unpack.GetInt("occur_date", 0);
			_left_term = unpack.GetDouble("left_term", 0.00);
			_remark = unpack.GetStr("remark", "");
		}
		#endregion

		#region 端凛源ず方
		public cx_ofixedremindmsg()
		{
			// Strings start empty rather than null, so a freshly built row packs empty text.
			// occur_date and left_term default to zero.
			_fund_name = "";
			_report_code = "";
			_stock_name = "";
			_remind_name = "";
			_remark = "";
		}
		#endregion

	}
}

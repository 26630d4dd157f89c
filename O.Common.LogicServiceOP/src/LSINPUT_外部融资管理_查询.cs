/*
 * Carries the filters of one external financing query request and writes them into a T2 packer as
 * one row. The string setters pass each value through CheckString with the same field key and
 * width that PackRowHeader declares. PackRowHeader declares nine columns and PackRow adds nine
 * values in the same order.
 */
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能名:外部融资管理_查询
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSINPUT_外部融资管理_查询: LSParamBase
	{
		#region 成员变量
		//激活状态
		private char _active_state;
		//报告编码
		private string _report_code;
		//市场代号
		private int _market_no;
		//买方机构名称
		private string _buy_party_name;
		//对手方代码
		private string _rival_code;
		//通道名称
		private string _channel_name;
		//发生日期开始 [>=]
		private int _begin_date;
		//发生日期结束 [<=]
		private int _end_date;
		//备注
		private string _remark;
		#endregion
		
		#region 属性
		/// <summary>
		/// 激活状态
		/// </summary>
		public char ActiveState
		{
			get { return _active_state; }
			set { _active_state = value; }
		}

		/// <summary>
		/// 报告编码
		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			// CheckString takes the value by ref, so the stored value is whatever CheckString
			// leaves. The width 32 matches this field's width in PackRowHeader, and the other
			// string setters pair their widths the same way (128, 128, 128, 256).
			set { CheckString(ref value, ParamStrings.Fields.f206, 32); _report_code = value; }
		}

		/// <summary>
		/// 市场代号
		/// </summary>
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}

		/// <summary>
		/// 买方机构名称
		/// </summary>
		public string BuyPartyName
		{
			get { return _buy_party_name; }
			set { CheckString(ref value, ParamStrings.Fields.f13488, 128); _buy_party_name = value; }
		}

		/// <summary>
		/// 对手方代码
		/// </summary>
		public string RivalCode
		{
			get { return _rival_code; }
			set { CheckString(ref value, ParamStrings.Fields.f13520, 128); _rival_code = value; }
		}

		/// <summary>
		/// 通道名称
		/// </summary>
		public string ChannelName
		{
			get { return _channel_name; }
			set { CheckString(ref value, ParamStrings.Fields.f13544, 128); _channel_name = value; }
		}

		/// <summary>
		/// 发生日期开始 [>=]
		/// </summary>
		public int BeginDate
		{
			get { return _begin_date; }
			set { _begin_date = value; }
		}

		/// <summary>
		/// 发生日期结束 [<=]
		/// </summary>
		public int EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return _remark; }
			set { CheckString(ref value, ParamStrings.Fields.f2696, 256); _remark = value; }
		}
		#endregion

		/// <summary>
		/// Each column type must match the type of the value PackRow adds at the same position. For
		/// example, the char ActiveState goes in a char column and both dates go in int columns.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldChar(ParamStrings.Fields.f13904);
			pack.AddFieldStr(ParamStrings.Fields.f206, 32);
			pack.AddFieldInt(ParamStrings.Fields.f664);
			pack.AddFieldStr(ParamStrings.Fields.f13488, 128);
			pack.AddFieldStr(ParamStrings.Fields.f13520, 128);
			pack.AddFieldStr(ParamStrings.Fields.f13544, 128);
			pack.AddFieldInt(ParamStrings.Fields.f8160);
			pack.AddFieldInt(ParamStrings.Fields.f9144);
			pack.AddFieldStr(ParamStrings.Fields.f2696, 256);
		}

		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no field key, so each value lines up with its column only by
			// position. Adding or reordering a field means changing both methods at the same
			// index.
			pack.AddValue(_active_state);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_buy_party_name);
			pack.AddValue(_rival_code);
			pack.AddValue(_channel_name);
			pack.AddValue(_begin_date);
			pack.AddValue(_end_date);
			pack.AddValue(_remark);
		}
		
		/// <summary>
		/// Strings start empty and the state starts as a space, not null or '\0'. MarketNo,
		/// BeginDate and EndDate stay 0 unless set.
		/// </summary>
		public LSINPUT_外部融资管理_查询()
		{
			_active_state = ' '; 
			_report_code = ""; 
			_buy_party_name = ""; 
			_rival_code = ""; 
			_channel_name = ""; 
			_remark = ""; 
		}
	}
}

/*
 * Holds one result row of nineteen typed values and moves it to and from the packer types used by
 * the LSParamBase row contract. PackRowHeader declares each column's name, type and, for strings,
 * its width. PackRow appends the private field values in that same column order. UnpackRow fills
 * the same fields back by column name. The constructor and UnpackRow give every field the same
 * fallback values (0, a space or an empty string), so a new row and a row read without a column
 * hold the same values.
 */
using HSUCF.Communication;
using System.Data;
using HSUCF.Core;
using HSUCF.Core.Serivce;
using O.Common.Public;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Every column name, type and string width appears in PackRowHeader, PackRow, UnpackRow and
	/// the property setters, so adding, removing or renaming a column means editing all four places
	/// together.
	/// </summary>
	public class jy_ofutspot_outfutureinsqryres : LSParamBase
	{
		/// <summary>
		/// The private fields are the row's only state. The properties, the pack methods and the
		/// unpack method all read or write these fields directly.
		/// </summary>
		private int _ins_id;
		private int _index_daily_modify;
		private int _ins_batch_serial_no;
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		/// <summary>
		/// This char field is declared with AddFieldChar in the header and read with GetChar, so it
		/// must stay a single char and not become a string.
		/// </summary>
		private char _ins_type;
		/// <summary>
		/// Begin date, end date, update time and cancel time are plain ints here. No formatting or
		/// range check is done on them anywhere in this class.
		/// </summary>
		private int _ins_begin_date;
		private int _ins_end_date;
		private int _direct_operator;
		private int _cancel_operator;
		private int _trade_operator;
		private char _ins_status;
		private int _ins_update_time;
		/// <summary>
		/// The three string fields have fixed widths: 256, 128 and 20. Each width is used both in
		/// its setter's CheckString call and in the matching AddFieldStr call.
		/// </summary>
		private string _remark;
		private string _position_str;
		private string _deal_datetime;
		private int _operator_add;
		private int _cancel_time;
		/// <summary>
		/// The int and char properties store whatever they are given with no check. Only the three
		/// string setters validate their input.
		/// </summary>
		public int InsId
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_id;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_id = value;}
    	}
		public int IndexDailyModify
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _index_daily_modify;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _index_daily_modify = value;}
    	}
		public int InsBatchSerialNo
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_batch_serial_no;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_batch_serial_no = value;}
    	}
		public int FundId
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _fund_id;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _fund_id = value;}
    	}
		public int AssetId
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _asset_id;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _asset_id = value;}
    	}
		public int CombiId
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _combi_id;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _combi_id = value;}
    	}
		public char InsType
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_type;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_type = value;}
    	}
		public int InsBeginDate
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_begin_date;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_begin_date = value;}
    	}
		public int InsEndDate
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_end_date;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_end_date = value;}
    	}
		public int DirectOperator
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _direct_operator;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _direct_operator = value;}
    	}
		public int CancelOperator
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _cancel_operator;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _cancel_operator = value;}
    	}
		public int TradeOperator
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _trade_operator;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _trade_operator = value;}
    	}
		public char InsStatus
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_status;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_status = value;}
    	}
		public int InsUpdateTime
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _ins_update_time;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _ins_update_time = value;}
    	}
		public string Remark
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _remark;}
			 // CheckString receives the value by ref, together with the column name and the 256
			 // width, so it can replace the value before it is stored. Its width must match
			 // AddFieldStr("REMARK",256) in the header.
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ CheckString(ref value,"REMARK",256); _remark = value;}
    	}
		public string PositionStr
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _position_str;}
			 // Same check as Remark, using a width of 128 to match the POSITION_STR column.
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ CheckString(ref value,"POSITION_STR",128); _position_str = value;}
    	}
		public string DealDatetime
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _deal_datetime;}
			 // Same check, using a width of 20 to match the DEAL_DATETIME column. The date and
			 // time are kept as text, not as an int.
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ CheckString(ref value,"DEAL_DATETIME",20); _deal_datetime = value;}
    	}
		public int OperatorAdd
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _operator_add;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _operator_add = value;}
    	}
		public int CancelTime
    	{
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get{ return _cancel_time;}
			 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set{ _cancel_time = value;}
    	}
		/// <summary>
		/// Declares the nineteen columns in a fixed order, and PackRow depends on that order. The
		/// count is six ints, one char, two ints, one char, one int, three strings and two ints.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("INS_ID");
			pack.AddFieldInt("INDEX_DAILY_MODIFY");
			pack.AddFieldInt("INS_BATCH_SERIAL_NO");
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("ASSET_ID");
			pack.AddFieldInt("COMBI_ID");
			pack.AddFieldChar("INS_TYPE");
			pack.AddFieldInt("INS_BEGIN_DATE");
			pack.AddFieldInt("INS_END_DATE");
			pack.AddFieldInt("DIRECT_OPERATOR");
			pack.AddFieldInt("CANCEL_OPERATOR");
			pack.AddFieldInt("TRADE_OPERATOR");
			pack.AddFieldChar("INS_STATUS");
			pack.AddFieldInt("INS_UPDATE_TIME");
			// The string width given here must equal the width passed to CheckString in the
			// matching setter, or stored values and column widths can disagree.
			pack.AddFieldStr("REMARK",256);
			pack.AddFieldStr("POSITION_STR",128);
			pack.AddFieldStr("DEAL_DATETIME",20);
			pack.AddFieldInt("OPERATOR_ADD");
			pack.AddFieldInt("CANCEL_TIME");
		}
		/// <summary>
		/// Values are matched to columns only by position. Each AddValue call must line up with the
		/// entry at the same index in PackRowHeader, and its type must match too. For example, the
		/// seventh value must be the char _ins_type, because the seventh column is INS_TYPE,
		/// declared with AddFieldChar.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_ins_id);
			pack.AddValue(_index_daily_modify);
			pack.AddValue(_ins_batch_serial_no);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			// The char overload of AddValue is chosen here because _ins_type is a char. That
			// matches the AddFieldChar column declared at the same position.
			pack.AddValue(_ins_type);
			pack.AddValue(_ins_begin_date);
			pack.AddValue(_ins_end_date);
			pack.AddValue(_direct_operator);
			pack.AddValue(_cancel_operator);
			pack.AddValue(_trade_operator);
			pack.AddValue(_ins_status);
			pack.AddValue(_ins_update_time);
			// The string fields start as empty strings in the constructor and in UnpackRow, so a
			// row built by either path packs "" rather than null.
			pack.AddValue(_remark);
			pack.AddValue(_position_str);
			pack.AddValue(_deal_datetime);
			pack.AddValue(_operator_add);
			pack.AddValue(_cancel_time);
		}
		/// <summary>
		/// Reads each column by name, so the order of these lines does not matter, unlike PackRow.
		/// The fields are assigned directly, so the CheckString calls in the string setters are not
		/// run for unpacked values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The second argument, 0 here, is the same value the field has on a new object. A row
			// that lacks a column therefore ends up as it was constructed.
			_ins_id = unpack.GetInt("INS_ID", 0);
			_index_daily_modify = unpack.GetInt("INDEX_DAILY_MODIFY", 0);
			_ins_batch_serial_no = unpack.GetInt("INS_BATCH_SERIAL_NO", 0);
			_fund_id = unpack.GetInt("FUND_ID", 0);
			_asset_id = unpack.GetInt("ASSET_ID", 0);
			_combi_id = unpack.GetInt("COMBI_ID", 0);
			// Char columns use a space as the fallback, which matches the constructor.
			_ins_type = unpack.GetChar("INS_TYPE", ' ');
			_ins_begin_date = unpack.GetInt("INS_BEGIN_DATE", 0);
			_ins_end_date = unpack.GetInt("INS_END_DATE", 0);
			_direct_operator = unpack.GetInt("DIRECT_OPERATOR", 0);
			_cancel_operator = unpack.GetInt("CANCEL_OPERATOR", 0);
			_trade_operator = unpack.GetInt("TRADE_OPERATOR", 0);
			_ins_status = unpack.GetChar("INS_STATUS", ' ');
			_ins_update_time = unpack.GetInt("INS_UPDATE_TIME", 0);
			// String columns use "" as the fallback, which matches the constructor.
			_remark = unpack.GetStr("REMARK", "");
			_position_str = unpack.GetStr("POSITION_STR", "");
			_deal_datetime = unpack.GetStr("DEAL_DATETIME", "");
			_operator_add = unpack.GetInt("OPERATOR_ADD", 0);
			_cancel_time = unpack.GetInt("CANCEL_TIME", 0);
		}
		/// <summary>
		/// Int fields already start at 0 by language default. Only the char and string fields need
		/// explicit starting values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_ofutspot_outfutureinsqryres()
		{
			// Without this assignment a char field would start as '\0' rather than the space used
			// in UnpackRow.
			_ins_type = ' ';
			_ins_status = ' ';
			// Without this assignment a string field would start as null, and PackRow would pass
			// null to AddValue for a row that was never filled in.
			_remark = ""; 
			_position_str = ""; 
			_deal_datetime = ""; 
		}
	}
}

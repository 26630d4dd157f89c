/*
 * Holds one query row (serial number, business date, fund id and name, in/out flag and amount) and
 * moves it through the T2 packer. The properties wrap private fields, PackRowHeader declares six
 * columns, PackRow writes the field values and UnpackRow fills the fields back from a received
 * row. PackRow writes by position, so it relies on the column order PackRowHeader declares, and
 * adding a field means changing all three methods in step.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>三级子基金收益互换出入金查询代码类（调整）</summary>
	public class jy_profitexchange_depositqry : LSParamBase
	{
		#region 私有字段变量

		private int _serial_no;
		private int _business_date;
		private int _fund_id;
		/// <summary>
		/// Starts as "" rather than null, the same value UnpackRow passes for fund_name, so a fresh
		/// instance and an unpacked one both hold a non-null name.
		/// </summary>
		private string _fund_name = "";
		private char _inout_balance_flag = ' ';
		private double _occur_balance;

		#endregion

		#region 公开属性

		///<summary>流水号|int|</summary>
		public int SerialNo 
		{ 
			get 
			{ 
				return _serial_no; 
			} 
			set 
			{ 
				_serial_no = value; 
			} 
		} 

		///<summary>业务日期|int|</summary>
		public int BusinessDate 
		{ 
			get 
			{ 
				return _business_date; 
			} 
			set 
			{ 
				_business_date = value; 
			} 
		} 

		///<summary>三级基金代码|int|</summary>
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

		///<summary>三级基金名称|char*256|</summary>
		public string FundName 
		{ 
			get 
			{ 
				return _fund_name; 
			} 
			set 
			{ 
				// Uses the same 256 length that PackRowHeader declares for fund_name; UnpackRow
				// assigns the field directly and so skips this call.
				CheckString(ref value, "fund_name", 256);
				 _fund_name = value; 
			} 
		} 

		///<summary>出入金标志|char|</summary>
		public char InoutBalanceFlag 
		{ 
			get 
			{ 
				return _inout_balance_flag; 
			} 
			set 
			{ 
				_inout_balance_flag = value; 
			} 
		} 

		///<summary>出入金金额|double||</summary>
		public double OccurBalance 
		{ 
			get 
			{ 
				return _occur_balance; 
			} 
			set 
			{ 
				_occur_balance = value; 
			} 
		} 

		#endregion

		#region 序列化与反序列化

		/// <summary>描述打包结构</summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("serial_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldChar("inout_balance_flag");
			// Declared with arguments 18 and 2, the same pair obatoplusbegincash uses for
			// current_cash; these name strings are also the keys UnpackRow looks up.
			pack.AddFieldDouble("occur_balance", 18, 2);
		}

		/// <summary>按行序和结构打包</summary>
		public override void PackRow(IT2Packer pack)
		{
			// Values are added by position, so this sequence must match the six header columns one
			// for one; swapping two lines would put a value under the wrong column or type.
			pack.AddValue(_serial_no);
			pack.AddValue(_business_date);
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_inout_balance_flag);
			pack.AddValue(_occur_balance);
		}

		/// <summary>按名称和类型反序列化</summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are looked up by name, so their order here is free; each call passes 0, "" or
			// ' ' as its second argument, matching the fields' starting values.
			_serial_no = unpack.GetInt("serial_no", 0);
			_business_date = unpack.GetInt("business_date", 0);
			_fund_id = unpack.GetInt("fund_id", 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_inout_balance_flag = unpack.GetChar("inout_balance_flag", ' ');
			_occur_balance = unpack.GetDouble("occur_balance", 0);
		}

		#endregion
	}
}

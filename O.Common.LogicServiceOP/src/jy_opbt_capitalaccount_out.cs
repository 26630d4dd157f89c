/*
 * Holds one row about a capital account and moves it to and from an IT2 packet: the account
 * number, broker id, fund id, default asset and two single-character type codes. PackRowHeader
 * names the six columns and their kinds. PackRow adds values by position, so its order must match
 * the header exactly. UnpackRow looks each column up by name and falls back to 0, an empty string
 * or a space when it is absent.
 */
using HSFrame.Common;
using HSFrame.Constant;
using HSFrame.LogicModel;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class jy_opbt_capitalaccount_out : LSParamBase
	{
		private string _capital_account_no;
		private int _broker_id;
		private int _fund_id;
		private int _default_asset;
		private char _capital_account_type;
		private char _capital_account_liq_type;

		public string CapitalAccountNo
		{
			get
			{
				return _capital_account_no;
			}
			set
			{
				CheckString(ref value, "capital_account_no", 128);
				_capital_account_no = value;
			}
		}

		
		public int BrokerId
		{
			get
			{
				return _broker_id;
			}
			set
			{
				_broker_id = value;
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

		
		public int DefaultAsset
		{
			get
			{
				return _default_asset;
			}
			set
			{
				_default_asset = value;
			}
		}

		
		public char CapitalAccountType
		{
			get
			{
				return _capital_account_type;
			}
			set
			{
				_capital_account_type = value;
			}
		}

		
		public char CapitalAccountLiqType
		{
			get
			{
				return _capital_account_liq_type;
			}
			set
			{
				_capital_account_liq_type = value;
			}
		}

		
		/// <summary>
		/// Each AddField call here pairs with the AddValue at the same position in PackRow; adding
		/// a column to only one of the two shifts every later value into the wrong column.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{			
			pack.AddFieldStr("capital_account_no", 128);
			pack.AddFieldInt("broker_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("default_asset");
			pack.AddFieldChar("capital_account_type");
			pack.AddFieldChar("capital_account_liq_type");

		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_capital_account_no);
			pack.AddValue(_broker_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_default_asset);
			pack.AddValue(_capital_account_type);
			pack.AddValue(_capital_account_liq_type);

		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_capital_account_no = unpack.GetStr("capital_account_no", "");
			_broker_id = unpack.GetInt("broker_id", 0);
			_fund_id = unpack.GetInt("fund_id", 0);
			_default_asset = unpack.GetInt("default_asset", 0);
			_capital_account_type = unpack.GetChar("capital_account_type", ' ');
			_capital_account_liq_type = unpack.GetChar("capital_account_liq_type", ' ');

		}
		/// <summary>
		/// Char fields start as a space, the same fallback UnpackRow uses, so an unset type code
		/// packs the same way as one that was missing from a packet.
		/// </summary>
		public jy_opbt_capitalaccount_out()
		{
			_capital_account_no = "";
			_capital_account_type = ' ';
			_capital_account_liq_type = ' ';
			
		}		
	}
}

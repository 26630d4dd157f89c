/*
 * Carries one row of three values, a company id, a capital account number and a broker id, to and
 * from an IT2 packet. PackRowHeader declares the columns, and PackRow must then add the values in
 * that same order. UnpackRow reads each column back by name and gives 0 or an empty string when a
 * column is absent.
 */
using HSFrame.Common;
using HSFrame.Constant;
using HSFrame.LogicModel;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class jy_opbt_capitalaccount_in : LSParamBase
	{
		private int _company_id;
		private string _capital_account_no;
		private int _broker_id;

		public int CompanyId
		{
			get
			{
				return _company_id;
			}
			set
			{
				_company_id = value;
			}
		}

		public string CapitalAccountNo
		{
			get
			{
				return _capital_account_no;
			}
			set
			{
				// The value is passed by ref with the same 128 limit that PackRowHeader declares,
				// so the stored string is whatever CheckString leaves in it.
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

		
		public override void PackRowHeader(IT2Packer pack)
		{			
			pack.AddFieldInt("company_id");
			pack.AddFieldStr("capital_account_no", 128);
			pack.AddFieldInt("broker_id");

		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_capital_account_no);
			pack.AddValue(_broker_id);

		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt("company_id", 0);
			_capital_account_no = unpack.GetStr("capital_account_no", "");
			_broker_id = unpack.GetInt("broker_id", 0);

		}
		public jy_opbt_capitalaccount_in()
		{
			_capital_account_no = "";
			
		}		
	}
}

/*
 * Maps one row of three integer IDs to and from a T2 packet. PackRowHeader declares the columns,
 * PackRow appends the values with no field names, and UnpackRow fetches them by field name, so
 * PackRow has to keep PackRowHeader's order.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 资金基金套保账户查询
	/// </summary>
	public class yh_otfundhedgeaccountsetqry_out : LSParamBase
	{
		private int _company_id;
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

		private int _fund_id;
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

		private int _capital_account_id;
		public int CapitalAccountId
		{
			get
			{
				return _capital_account_id;
			}
			set
			{
				_capital_account_id = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldName.COMPANY_ID);
			pack.AddFieldInt(FieldName.FUND_ID);
			pack.AddFieldInt(FieldName.CAPITAL_ACCOUNT_ID);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_capital_account_id);
		}

		/// <summary>
		/// Each lookup passes 0 as the fallback, so when the packet does not supply a column that
		/// ID becomes 0, which is also what an unset ID holds.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt(FieldName.COMPANY_ID, 0);
			_fund_id = unpack.GetInt(FieldName.FUND_ID, 0);
			_capital_account_id = unpack.GetInt(FieldName.CAPITAL_ACCOUNT_ID, 0);

		}

		public yh_otfundhedgeaccountsetqry_out()
		{
		}
	}
}

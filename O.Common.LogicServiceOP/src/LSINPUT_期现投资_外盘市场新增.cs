/*
 * Request parameters for adding a foreign futures market: the name, settlement currency code and
 * optional remark are passed through CheckString on set and packed as one row of three columns.
 * Unlike the modify request it carries no exchange ID; the add reply reads 期货交易所ID back instead.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场新增    1831100

namespace O.Common.LogicServiceOP
{
	// 请求参数
	public class LSINPUT_期现投资_外盘市场新增 : LSParamBase
	{
		#region fields
		private string _center_name;
		private string _settle_currency_no;
		private string _remark;
		#endregion

		#region Properties
		/// <summary>
		/// 期货交易所名称：必须
		/// </summary>
		public string CenterName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _center_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "期货交易所名称", 64);
				_center_name = value;
			}
		}

		/// <summary>
		/// 结算币种编码：必须
		/// </summary>
		public string SettleCurrencyNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _settle_currency_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Limit 3 matches the width declared for 结算币种编码 in PackRowHeader, so the two
				// should change together.
				CheckString(ref value, "结算币种编码", 3);
				_settle_currency_no = value;
			}
		}

		/// <summary>
		/// 备注：非必须
		/// </summary>
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _remark;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "备注", 256);
				_remark = value;
			}
		}
		#endregion

		#region Pack
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("期货交易所名称", 64);
			pack.AddFieldStr("结算币种编码", 3);
			pack.AddFieldStr("备注", 256);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values must follow the header's column order: name, currency code, remark.
			pack.AddValue(_center_name);
			pack.AddValue(_settle_currency_no);
			pack.AddValue(_remark);
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_外盘市场新增()
		{
			// Empty defaults keep unset strings from packing as null.
			_center_name = "";
			_settle_currency_no = "";
			_remark = "";
		}
		#endregion
	}
}

/*
 * Request parameters for modifying a foreign futures market: the caller sets the name, the
 * settlement currency code, the exchange ID and an optional remark, and these are packed into one
 * row. PackRowHeader declares four columns by name and width, and PackRow then supplies the values
 * by position in that same order, so the two methods must stay aligned.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Public.Framework;
using O.Common.BaseClass;
using O.Common.Public.Utility;
using HSUCF.Communication;

// 期现投资-外盘市场修改

namespace O.Common.LogicServiceOP
{
	// 请求参数
	public class LSINPUT_期现投资_外盘市场修改 : LSParamBase
	{
		#region fields
		private string _center_name;
		private string _settle_currency_no;
		private int _center_id;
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
				// The value goes by ref to CheckString with the column label and the same 64 limit
				// declared in PackRowHeader, so the stored value is whatever CheckString leaves in
				// value.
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
				CheckString(ref value, "结算币种编码", 3);
				_settle_currency_no = value;
			}
		}

		/// <summary>
		/// 期货交易所ID：必须
		/// </summary>
		public int CenterId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _center_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// No CheckString here; the int is stored as given and packs as 0 if never set.
				_center_id = value;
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
			pack.AddFieldInt("期货交易所ID");
			pack.AddFieldStr("备注", 256);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Four values in header order: name, currency code, exchange ID, remark.
			pack.AddValue(_center_name);
			pack.AddValue(_settle_currency_no);
			pack.AddValue(_center_id);
			pack.AddValue(_remark);
		}
		#endregion

		#region 构造
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_外盘市场修改()
		{
			// Strings start empty so an unset field such as Remark packs as an empty string, not
			// null; _center_id keeps the int default 0.
			_center_name = "";
			_settle_currency_no = "";
			_remark = "";
		}
		#endregion
	}
}

/*
 * Carries the input of a single-row update of futures margin settings: four ints, two chars and
 * two doubles. The properties are plain get/set pairs. PackRowHeader declares the eight columns,
 * and PackRow writes the values by position in the same order. The constructor gives both char
 * fields a space as their starting value, so a row packed with only some properties set still has
 * a defined value in every column.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_产品管理_期货保证金设置更新 : LSParamBase
	{
		/// <summary>
		/// 操作类型
		/// </summary>
		private int _update_type;

		/// <summary>
		/// 资金账户ID
		/// </summary>
		private int _capital_account_id;

		/// <summary>
		/// 期货品种ID
		/// </summary>
		private int _future_kind_id;

		/// <summary>
		/// 投机保值
		/// </summary>
		private char _invest_type;

		/// <summary>
		/// 保证金比例
		/// </summary>
		private double _margin_ratio;

		/// <summary>
		/// 空保证金比例
		/// </summary>
		private double _short_margin_ratio;

		/// <summary>
		/// 公司ID
		/// </summary>
		private int _company_id;

		/// <summary>
		/// 任务来源
		/// </summary>
		private char _operator_type;

		public int UpdateType
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _update_type;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_update_type = value;
			}
		}


		public int CapitalAccountId
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _capital_account_id;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_capital_account_id = value;
			}
		}


		public int FutureKindId
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _future_kind_id;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_future_kind_id = value;
			}
		}


		/// <summary>
		/// Any char is accepted, and the class defines no set of valid codes for it.
		/// </summary>
		public char InvestType
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _invest_type;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_invest_type = value;
			}
		}


		public double MarginRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _margin_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_margin_ratio = value;
			}
		}


		public double ShortMarginRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _short_margin_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_short_margin_ratio = value;
			}
		}


		/// <summary>
		/// This CompanyId travels inside the row, after the two margin ratios. It is separate from
		/// the companyId argument of the service's Call, and this class copies neither one into the
		/// other.
		/// </summary>
		public int CompanyId
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _company_id;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}


		public char OperatorType
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_type;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_type = value;
			}
		}




		

		/// <summary>
		/// The column types in order are int, int, int, char, double, double, int, char. PackRow
		/// must add values of those same types in that same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt("UpdateType");
			pack.AddFieldInt("CapitalAccountId");
			pack.AddFieldInt("FutureKindId");
			pack.AddFieldChar("InvestType");
			// Both ratios use the ExtendPackMethod helper with the same 15 and 8 arguments as the
			// ratio columns of the asset-factor update input.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "MarginRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "ShortMarginRatio",15,8);
			pack.AddFieldInt("CompanyId");
			pack.AddFieldChar("OperatorType");
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddValue(_update_type);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_future_kind_id);
			pack.AddValue(_invest_type);
			pack.AddValue(_margin_ratio);
			pack.AddValue(_short_margin_ratio);
			pack.AddValue(_company_id);
			pack.AddValue(_operator_type);
		}

		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_产品管理_期货保证金设置更新()
		{
			// A char field defaults to '\0'. Setting a space here means an unset InvestType or
			// OperatorType is packed as ' ' instead of a null character.
			_invest_type = ' ';
			_operator_type = ' ';
		}
	}
}

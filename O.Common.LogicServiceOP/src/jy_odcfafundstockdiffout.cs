/*
 * Carries one result row comparing fund shares with the shares a product holds, for a given
 * liquidation date, fund, market and security, between typed properties and a T2 packer or
 * unpacker. A writer calls PackRowHeader once to declare the eight columns. It then calls PackRow
 * on each object, which appends the field values in that same order. A reader calls UnpackRow,
 * which fills each field by column name. report_code is the only string, so it is the only setter
 * that goes through CheckString and the only field the constructor has to initialise; the four
 * doubles default to 0.
 */
#define UseDriver
#define NotUseLogicServiceConfigure
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	//BEGIN: 基金份额与产品所持份额差异查询结果
	
	/// <summary> 基金份额与产品所持份额差异查询结果
	/// 
	/// 版本:1.00
	/// 创建日期:2020年7月13日  14时29分3秒
	/// 对应逻辑服务:o_commonservice/jy_odcfafundstockdiffout, 《》
	/// 作用范围:柜台/控台
	///
	/// 基金份额与产品所持份额差异查询结果</summary>
	public class jy_odcfafundstockdiffout : LSParamBase
	{
		//BEGIN: 内部字段声明
		
		/// <summary> 清算日期 资金清算日期 </summary>
		private int _liquidate_date;
		
		/// <summary> 基金id 唯一标识 </summary>
		private int _fund_id;
		
		/// <summary> 市场代码 T:深A,H:沪A,B:深B,D:沪B,G:上海银行间,W:深圳银行间,R:柜台现券,C:柜台基金,S:转让市场,K:质押式回购,Q:报价回购,L:自贸中心,X:深圳期权,E:上海期权,F:中金所,Z:郑商所,Y:大商所,V:上期所,Q:全国股转系统,O:公募基金 </summary>
		private int _market_no;
		
		/// <summary> 证券代码 外部券商系统提供的证券代码，内填 </summary>
		private string _report_code;
		
		/// <summary> 基金份额 </summary>
		private double _fa_value;
		
		/// <summary> 产品所持份额 </summary>
		private double _subject_value;
		
		/// <summary> 估值表金额 </summary>
		private double _branch_current_amount;
		
		/// <summary> 持仓份额 </summary>
		private double _current_amount;
		//END

		#region 上行字段属性
		///<summary>清算日期<summary>
		public int LiquidateDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _liquidate_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _liquidate_date = value;}
		}
		///<summary>基金id<summary>
		///<remarks>
		/// 唯一标识
		/// 
		///</remarks>
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value;}
		}
		///<summary>市场代码<summary>
		///<remarks>
		/// T:深A,H:沪A,B:深B,D:沪B,G:上海银行间,W:深圳银行间,R:柜台现券,C:柜台基金,S:转让市场,K:质押式回购,Q:报价回购,L:自贸中心,X:深圳期权,E:上海期权,F:中金所,Z:郑商所,Y:大商所,V:上期所,Q:全国股转系统,O:公募基金
		/// 
		///</remarks>
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _market_no = value;}
		}
		///<summary>证券代码<summary>
		///<remarks>
		/// 外部券商系统提供的证券代码，内填
		/// 
		///</remarks>
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// CheckString receives the value by ref, so the stored string is what CheckString
				// leaves there; the 32 must match the report_code width declared in PackRowHeader.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
		///<summary>基金份额<summary>
		public double FaValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fa_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fa_value = value;}
		}
		///<summary>产品所持份额<summary>
		public double SubjectValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _subject_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _subject_value = value;}
		}
		///<summary>估值表金额<summary>
		public double BranchCurrentAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _branch_current_amount; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _branch_current_amount = value;}
		}
		///<summary>持仓份额<summary>
		public double CurrentAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _current_amount; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _current_amount = value;}
		}
		#endregion

		#region 公共成员
		/// <summary>对列的带字段名的编码。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			{
				// The order of these calls sets the column order, and PackRow must follow it
				// position by position.
				pack.AddFieldInt("liquidate_date");
				pack.AddFieldInt("fund_id");
				pack.AddFieldInt("market_no");
				pack.AddFieldStr("report_code", 32);
				// fa_value and subject_value are declared as 18 and 2, while the two amount
				// columns use 20 and 4; PackRow and UnpackRow carry no sizes, so any change to
				// these columns is made here.
				pack.AddFieldDouble("fa_value", 18, 2);
				pack.AddFieldDouble("subject_value", 18, 2);
				pack.AddFieldDouble("branch_current_amount", 20, 4);
				pack.AddFieldDouble("current_amount", 20, 4);
			}
		}

		/// <summary>将列打包。</summary>		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			{
				// Fields are sent directly in header order, so report_code goes out as an empty
				// string when it was never assigned.
				pack.AddValue(_liquidate_date);
				pack.AddValue(_fund_id);
				pack.AddValue(_market_no);
				pack.AddValue(_report_code);
				pack.AddValue(_fa_value);
				pack.AddValue(_subject_value);
				pack.AddValue(_branch_current_amount);
				pack.AddValue(_current_amount);
			}
		}
		/// <summary>将列解包。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			{
				// Lookups are by name, so the order here does not matter. The doubles fall back to
				// 0 and report_code falls back to an empty string, the same values a freshly
				// constructed object holds.
				_liquidate_date = unpack.GetInt("liquidate_date", 0);
				_fund_id = unpack.GetInt("fund_id", 0);
				_market_no = unpack.GetInt("market_no", 0);
				// The value is assigned straight to the field, so it does not pass the
				// 32-character CheckString that the ReportCode setter applies.
				_report_code = unpack.GetStr("report_code", "");
				_fa_value = unpack.GetDouble("fa_value", 0);
				_subject_value = unpack.GetDouble("subject_value", 0);
				_branch_current_amount = unpack.GetDouble("branch_current_amount", 0);
				_current_amount = unpack.GetDouble("current_amount", 0);
			}
		}

		/// <summary>基本构造函数。对对象数据初始化。</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_odcfafundstockdiffout() : base()
		{
            // Only the string needs explicit initialising; the int and double fields already
            // default to 0, so a new object packs an empty report_code rather than null.
            _report_code = "";
		}
		
		#endregion
	}
	//END
}

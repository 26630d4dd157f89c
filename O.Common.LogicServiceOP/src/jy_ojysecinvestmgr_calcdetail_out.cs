using HSUCF.Communication;
using O.Common.T2;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Security.Policy;


namespace O.Common.LogicServiceOP
{
	[CompilerGenerated]
	[GeneratedCode("DataService", "1.0.0.0")]
	public class jy_ojysecinvestmgr_calcdetail_out : LSParamBase
	{
		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _first_value_date;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _year_rate;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _finance_debit;

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int FirstValueDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _first_value_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_first_value_date = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public double YearRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _year_rate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_year_rate = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public double FinanceDebit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _finance_debit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_finance_debit = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("first_value_date");
			pack.AddFieldDouble("year_rate", 15, 8);
			pack.AddFieldDouble("finance_debit", 18, 2);
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_first_value_date);
			pack.AddValue(_year_rate);
			pack.AddValue(_finance_debit);
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_first_value_date = unpack.GetInt("first_value_date", 0);
			_year_rate = unpack.GetDouble("year_rate", 0.0);
			_finance_debit = unpack.GetDouble("finance_debit", 0.0);
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		public jy_ojysecinvestmgr_calcdetail_out()
		{
		}
	}
}

/*
 * Wraps a single fund id so it can travel as a one-column T2 row: the header declares FUND_ID,
 * PackRow writes the id, and UnpackRow reads it back by name.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class jy_ofundinfo : LSParamBase
	{
		private int _fund_id;
		public int FundId
		{
			get { return _fund_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value;}
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("FUND_ID" );


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue ( _fund_id);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The lookup supplies 0 as its default value.
			_fund_id =unpack.GetInt("FUND_ID",0);


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofundinfo() : base()
		{
		}
	}
}

/*
 * Carries one advise id as a single-column T2 row. PackRowHeader declares the int column, PackRow
 * writes its value, and UnpackRow reads it back by name, falling back to 0 when the field is
 * absent.
 */
using System;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class jy_oadvise_adviseid : LSParamBase
	{
		public jy_oadvise_adviseid()
		{
		}
		private Int32 _advise_id;
		public Int32 AdviseId {
			get { return _advise_id; }
			set { 
				_advise_id = value;
			}
		}
		#region IF2UnPackService 成员

		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt( "advise_id");
		}

		public override void PackRow( IT2Packer pack )
		{
			pack.AddValue( _advise_id);
		}
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_advise_id = unpack.GetInt( "advise_id", 0);
		}
		#endregion
	}
}

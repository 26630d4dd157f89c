/*
 * Carries a spot brand code and name through a T2 row: it declares two text columns, packs their
 * values in that order and reads them back by name.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 现货品牌查询
	/// </summary>
	public class yh_oyhbrandinfoqry : LSParamBase
	{
		private string _spot_brand_code;
		public string SpotBrandCode
		{
			get
			{
				return _spot_brand_code;
			}
			set
			{
				// The code is capped at 64, half of the name's 128, and each limit matches its
				// column in PackRowHeader.
				CheckString(ref value, FieldName.SPOT_BRAND_CODE, 64);
				_spot_brand_code = value;
			}
		}

		private string _spot_brand_name;
		public string SpotBrandName
		{
			get
			{
				return _spot_brand_name;
			}
			set
			{
				CheckString(ref value, FieldName.SPOT_BRAND_NAME, 128);
				_spot_brand_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr(FieldName.SPOT_BRAND_CODE, 64);
			pack.AddFieldStr(FieldName.SPOT_BRAND_NAME, 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_spot_brand_code);
			pack.AddValue(_spot_brand_name);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_spot_brand_code = unpack.GetStr(FieldName.SPOT_BRAND_CODE, "");
			_spot_brand_name = unpack.GetStr(FieldName.SPOT_BRAND_NAME, "");

		}

		/// <summary>
		/// Both strings start empty, so an unset brand packs as empty text.
		/// </summary>
		public yh_oyhbrandinfoqry()
		{
			_spot_brand_code = "";
			_spot_brand_name = "";
		}
	}
}

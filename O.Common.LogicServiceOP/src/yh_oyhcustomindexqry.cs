/*
 * Carries one config row, an integer ID and a name, through a T2 packet, with the header, the
 * packed values and the unpacked fields kept to the same two columns.
 */
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.T2;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 自设指数
	/// </summary>
	public class yh_oyhcustomindexqry : LSParamBase
	{
		private int _config_id;
		public int ConfigId
		{
			get
			{
				return _config_id;
			}
			set
			{
				_config_id = value;
			}
		}

		private string _config_name;
		public string ConfigName
		{
			get
			{
				return _config_name;
			}
			set
			{
				CheckString(ref value, FieldName.CONFIG_NAME, 128);
				_config_name = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldName.CONFIG_ID);
			pack.AddFieldStr(FieldName.CONFIG_NAME, 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
			pack.AddValue(_config_name);
		}

		/// <summary>
		/// A missing ID reads as 0 and a missing name as empty text, the same values a newly built
		/// object holds.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id = unpack.GetInt(FieldName.CONFIG_ID, 0);
			_config_name = unpack.GetStr(FieldName.CONFIG_NAME, "");

		}

		public yh_oyhcustomindexqry()
		{
			_config_name = "";
		}
	}
}

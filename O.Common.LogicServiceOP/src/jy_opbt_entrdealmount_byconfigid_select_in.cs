/*
 * Wraps a single config id as a one-column IT2 row. PackRowHeader declares the column, PackRow
 * adds its value, and UnpackRow reads it back, giving 0 when the packet lacks the column.
 */
using HSFrame.Common;
using HSFrame.Constant;
using HSFrame.LogicModel;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class jy_opbt_entrdealmount_byconfigid_select_in : LSParamBase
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

		
		public override void PackRowHeader(IT2Packer pack)
		{			
			pack.AddFieldInt("config_id");

		}
		
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);

		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_config_id = unpack.GetInt("config_id", 0);

		}
		public jy_opbt_entrdealmount_byconfigid_select_in()
		{
			
		}		
	}
}

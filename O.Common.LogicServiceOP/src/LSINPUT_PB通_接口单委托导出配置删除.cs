/*
 * Input row for deleting an export configuration. It packs a single integer column, config_id,
 * which is sent as 0 if never set.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_PB通_接口单委托导出配置删除 : LSParamBase
	{
		private int _config_id;
		public int ConfigId
		{
			get { return _config_id; }
			set { _config_id = value; }
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");
		}

		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_config_id);
		}

		public LSINPUT_PB通_接口单委托导出配置删除()
		{
		}
	}
}

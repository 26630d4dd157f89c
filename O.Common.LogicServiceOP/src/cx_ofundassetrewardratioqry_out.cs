/*
 * Carries one row of reward ratio data for one asset type (a type code and name, two double
 * amounts and three double ratios) through the T2 packer used by LSParamBase. PackRowHeader
 * declares seven columns, PackRow writes the fields in that order, and UnpackRow reads them back
 * by column name. The two string setters run CheckString first; the double setters store their
 * values unchanged.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// :2014-07-02 19:40:50 by Generator.
    /// <remarks>
    /// 基金提成比例查询
    /// 修改纪录：1061786：增加对部分资产的籽基提成比例参数 2014/7/3
    /// </remarks>
    public class cx_ofundassetrewardratioqry_out : LSParamBase
    {
        /// <summary>
        /// 资产类型
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:64
        /// </remarks>
        private string _asset_type;
        public string AssetType
        {
            // Checked with 32, the same width PackRowHeader declares for the asset_type column.
            set { CheckString(ref value, "asset_type", 32); _asset_type = value; }
            get { return _asset_type; }
        }

        /// <summary>
        /// 资产类型名称
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:64
        /// </remarks>
        private string _asset_type_name;
        public string AssetTypeName
        {
            // Checked with 64, matching the width of the asset_type_name column in PackRowHeader.
            set { CheckString(ref value, "asset_type_name", 64); _asset_type_name = value; }
            get { return _asset_type_name; }
        }

        /// <summary>
        /// 证券资产（市值）
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _security_asset;
        public double SecurityAsset
        {
            set { _security_asset = value; }
            get { return _security_asset; }
        }

        /// <summary>
        /// 最新净资产
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _net_value;
        public double NetValue
        {
            set { _net_value = value; }
            get { return _net_value; }
        }

        /// <summary>
        /// 当期提成比例
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _current_period_reward_ratio;
        public double CurrentPeriodRewardRatio
        {
            set { _current_period_reward_ratio = value; }
            get { return _current_period_reward_ratio; }
        }

        /// <summary>
        /// 提成比例
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _reward_ratio;
        public double RewardRatio
        {
            set { _reward_ratio = value; }
            get { return _reward_ratio; }
        }

        /// <summary>
        /// 籽基提成比例
        /// </summary>
        /// <remarks>
        ///PackAttribute:保存此字段,LengthAttribute:20
        /// </remarks>
        private double _total_reward_ratio;
        public double TotalRewardRatio
        {
            set { _total_reward_ratio = value; }
            get { return _total_reward_ratio; }
        }

        /// <summary>
        /// The two money columns use 18 and 2, while the three ratio columns use 15 and 8. The
        /// column names must match the strings UnpackRow reads, and the order must match the value
        /// order in PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("asset_type", 32);
			pack.AddFieldStr("asset_type_name", 64);
			pack.AddFieldDouble("security_asset", 18, 2);
			pack.AddFieldDouble("net_value", 18, 2);
			pack.AddFieldDouble("current_period_reward_ratio", 15, 8);
			pack.AddFieldDouble("reward_ratio", 15, 8);
			pack.AddFieldDouble("total_reward_ratio", 15, 8);
        }

        /// <summary>
        /// Values are matched to columns by position alone, so this order must stay identical to
        /// PackRowHeader. For example, _reward_ratio is the sixth value and fills the sixth
        /// declared column, reward_ratio.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_type);
			pack.AddValue(_asset_type_name);
			pack.AddValue(_security_asset);
			pack.AddValue(_net_value);
			pack.AddValue(_current_period_reward_ratio);
			pack.AddValue(_reward_ratio);
			pack.AddValue(_total_reward_ratio);
        }

        /// <summary>
        /// Reads by column name, so the order of these lines is free, but each string must equal
        /// the name used in PackRowHeader.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_type = unpack.GetStr("asset_type");
			_asset_type_name = unpack.GetStr("asset_type_name");
			_security_asset = unpack.GetDouble("security_asset");
			_net_value = unpack.GetDouble("net_value");
			_current_period_reward_ratio = unpack.GetDouble("current_period_reward_ratio");
			_reward_ratio = unpack.GetDouble("reward_ratio");
			_total_reward_ratio = unpack.GetDouble("total_reward_ratio");
        }

        /// <summary>
        /// Both strings start empty instead of null, so PackRow has string values to add even if
        /// neither string setter was ever called.
        /// </summary>
        public cx_ofundassetrewardratioqry_out()
            :base()
        {
            _asset_type = "";
			_asset_type_name = "";
        }
    }
}

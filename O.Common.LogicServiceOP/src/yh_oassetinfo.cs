using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// An asset unit's unit net value and share.
    /// </summary>
    public class yh_oassetinfo : LSParamBase
    {
        private int _asset_id;
        private double _asset_nav;
        private double _asset_share;

        /// <summary>
        /// 属性：单元序号
        /// </summary>
        public int AssetId
        {
            get {return _asset_id;}
            set {_asset_id = value;}
        }

        /// <summary>
        /// 属性：单元净值
        /// </summary>
        public double AssetNav
        {
            get {return _asset_nav;}
            set {_asset_nav = value;}
        }

        /// <summary>
        /// 属性：单元份额
        /// </summary>
        public double AssetShare
        {
            get {return _asset_share;}
            set {_asset_share = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id");
            _asset_nav = unpack.GetDouble("asset_nav");
            _asset_share = unpack.GetDouble("asset_share");
        }
    }
}

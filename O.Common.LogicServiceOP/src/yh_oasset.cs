/*
 * Wraps one asset unit id as a one-field request row: PackRowHeader declares the int field
 * asset_id and PackRow adds the value. With no UnpackRow override, nothing is read back.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// An asset unit asked for by id.
    /// </summary>
    public class yh_oasset : LSParamBase
    {
        private int _asset_id;

        /// <summary>
        /// 属性：单元序号
        /// </summary>
        public int AssetId
        {
            get {return _asset_id;}
            set {_asset_id = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
        }
    }
}

/*
 * Carries one unit row, holding the unit and its unit code. Each setter checks its value against
 * the same width that PackRowHeader declares, which is 32 and 64. Columns are packed in a fixed
 * order that PackRow must follow, and UnpackRow reads them by name with empty-string defaults.
 */
using HSUCF.Communication; //<--从这里引用框架对象
using O.Common.Public; //<--这个是强制需要的

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 单位代码定义查询
    /// </summary>
    public class yh_oyhspotunitinfoqry : LSParamBase
    {
        private string _spot_unit = "";
        private string _spot_unit_code = "";
        #region 属性
        public string SpotUnit
        {
            get { return _spot_unit; }
            set { CheckString(ref value, "spot_unit", 32);_spot_unit = value; }
        }

        public string SpotUnitCode
        {
            get { return _spot_unit_code; }
            set { CheckString(ref value, "spot_unit_code", 64);_spot_unit_code = value; }
        }

        #endregion
        /// <summary>
        /// Values are matched to columns by position, so PackRow must add them in this order.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("spot_unit",32); //单位
            pack.AddFieldStr("spot_unit_code",64); //单位代码
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._spot_unit); //单位
            pack.AddValue(this._spot_unit_code); //单位代码
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._spot_unit = unpack.GetStr("spot_unit",""); //单位
            this._spot_unit_code = unpack.GetStr("spot_unit_code",""); //单位代码
        }
    }
}

/*
 * Carries one spot-warehouse row, holding the warehouse code and name. Each setter checks its
 * value against the width that PackRowHeader declares, which is 64 and 128. PackRow adds the
 * values in the same order as the columns, and UnpackRow reads them by name, so a missing column
 * becomes an empty string.
 */
using HSUCF.Communication; //<--从这里引用框架对象
using O.Common.Public; //<--这个是强制需要的

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 现货仓库定义
    /// </summary>
    public class yh_oyhspotwarehouseqry : LSParamBase
    {
        private string _warehouse_code = "";
        private string _warehouse_name = "";
        #region 属性
        public string WarehouseCode
        {
            get { return _warehouse_code; }
            set { CheckString(ref value, "warehouse_code", 64);_warehouse_code = value; }
        }

        public string WarehouseName
        {
            get { return _warehouse_name; }
            set { CheckString(ref value, "warehouse_name", 128);_warehouse_name = value; }
        }

        #endregion
        /// <summary>
        /// The column order here fixes the order of the values in PackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("warehouse_code",64); //现货仓库代码
            pack.AddFieldStr("warehouse_name",128); //仓库名称
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._warehouse_code); //现货仓库代码
            pack.AddValue(this._warehouse_name); //仓库名称
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._warehouse_code = unpack.GetStr("warehouse_code",""); //现货仓库代码
            this._warehouse_name = unpack.GetStr("warehouse_name",""); //仓库名称
        }
    }
}

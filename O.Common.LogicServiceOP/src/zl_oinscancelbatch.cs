/*
 * Carries one position write-off request, holding the position id and a reason of up to 1024
 * characters that the setter checks. The id column is packed as an integer and the reason as a
 * string, in the same order in the header and the values. UnpackRow reads both back by name, using
 * 0 and an empty string when a column is absent.
 */
using System;
using HSUCF.Communication; //<--从这里引用框架对象
using O.Common.Public; //<--这个是强制需要的

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 持仓销账（批量）
    /// </summary>
    public class zl_oinscancelbatch : LSParamBase
    {
        /// <summary>
        /// Defaults to 0, so a request whose id is never set still packs a value, namely 0.
        /// </summary>
        private Int32 _ins_id;
        private string _cancel_reason = "";
        #region 属性
        public Int32 InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        public string CancelReason
        {
            get { return _cancel_reason; }
            set { CheckString(ref value, "cancel_reason", 1024);_cancel_reason = value; }
        }

        #endregion
        public override void PackRowHeader(IT2Packer pack)
        {
            // This order must match PackRow, because values are matched to columns by position.
            pack.AddFieldInt("ins_id"); //持仓主键
            pack.AddFieldStr("cancel_reason",1024); //销账原因
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._ins_id); //持仓主键
            pack.AddValue(this._cancel_reason); //销账原因
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            this._ins_id = unpack.GetInt("ins_id", 0); //持仓主键
            this._cancel_reason = unpack.GetStr("cancel_reason",""); //销账原因
        }
    
    }
}

/*
 * Wraps one fund id as a one-field request row: PackRowHeader declares the int field fund_id and
 * PackRow adds the value. With no UnpackRow override, nothing is read back.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// A fund asked for by id.
    /// </summary>
    public class yh_ofund : LSParamBase
    {
        private int _fund_id;

        /// <summary>
        /// 属性：产品序号
        /// </summary>
        public int FundId
        {
            get {return _fund_id;}
            set {_fund_id = value;}
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
        }
    }
}

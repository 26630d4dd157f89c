using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// A repo deal to roll back, by its deal serial number.
    /// </summary>
    public class jy_oxyhg_dealconfirmbacktrack_inparam : LSParamBase
    {
        private int _realdeal_serial_no;

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("realdeal_serial_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_realdeal_serial_no);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
        }
    }
}

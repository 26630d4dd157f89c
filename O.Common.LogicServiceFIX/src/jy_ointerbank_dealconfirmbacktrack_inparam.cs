/*
 * Wraps a single deal serial number as a one-column row for IT2Packer and IT2UnPacker.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One deal, named by its serial number (成交序号).
    /// </summary>
    public class jy_ointerbank_dealconfirmbacktrack_inparam : LSParamBase
    {
        /// <summary>
        /// This is the only field. The class has no string member and no constructor, so the value
        /// starts at zero until it is set or unpacked.
        /// </summary>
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

        /// <summary>
        /// There is one column in the header and one value in the row, so there is no ordering to
        /// keep in step.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_realdeal_serial_no);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _realdeal_serial_no = unpack.GetInt("realdeal_serial_no");
        }
    }
}

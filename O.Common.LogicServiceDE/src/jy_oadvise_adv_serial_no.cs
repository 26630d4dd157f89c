/*
 * Wraps the single integer adv_serial_no as a one-column T2 row: the header declares an int
 * column, PackRow adds the value, and UnpackRow reads it back by name, giving 0 when it is absent.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_oadvise_adv_serial_no : LogicService.LSParamBase
    {
        private int _adv_serial_no;

        public int AdvSerialNo
        {
            get { return _adv_serial_no; }
            set { _adv_serial_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("adv_serial_no");
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_adv_serial_no);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _adv_serial_no = unpack.GetInt("adv_serial_no", 0);
        }
        /// <summary>
        /// Nothing needs setting, because the int field already starts at 0, the same value as
        /// UnpackRow's default.
        /// </summary>
        public jy_oadvise_adv_serial_no()
        {
        }
    }
}

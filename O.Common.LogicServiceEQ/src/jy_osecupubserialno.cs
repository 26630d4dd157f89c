using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// An entrust serial number, one row per order to cancel.
    /// </summary>
    public class jy_osecupubserialno : LSParamBase
    {
        private int _entrust_serial_no;

        /// <summary>
        /// 属性：委托序号
        /// </summary>
        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { _entrust_serial_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_entrust_serial_no);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
        }
    }
}

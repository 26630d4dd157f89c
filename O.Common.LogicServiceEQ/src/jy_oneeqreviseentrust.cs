using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// A change to one NEEQ order: its entrust serial number with the new price and amount.
    /// </summary>
    public class jy_oneeqreviseentrust : LSParamBase
    {
        private int _entrust_serial_no;
        private double _entrust_price;
        private double _entrust_amount;

        /// <summary>
        /// 属性：委托序号
        /// </summary>
        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { _entrust_serial_no = value; }
        }

        /// <summary>
        /// 属性：委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return _entrust_price; }
            set { _entrust_price = value; }
        }

        /// <summary>
        /// 属性：委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldDouble("entrust_amount", 20, 4);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
        }
    }
}

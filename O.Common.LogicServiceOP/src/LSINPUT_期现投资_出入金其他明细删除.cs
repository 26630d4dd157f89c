/*
 * Holds the input for deleting one other cash in/out detail record, which is just its serial
 * number. PackRowHeader declares the single int column and PackRow adds its value, so the two stay
 * one-to-one.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

namespace O.Common.LogicServiceOP
{
    //期现投资_出入金其他明细删除输入参数结构
    public class LSINPUT_期现投资_出入金其他明细删除 : LSParamBase
    {
        ///流水号
        private int _serial_no;
        //流水号属性
        public int SerialNo
        {
            get { return _serial_no; }
            set
            {
                _serial_no = value;
            }
        }


        //Head头上传方法
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("serial_no");		//流水号
        }

        //大量上传方法
        public override void PackRow(IT2Packer pack)
        {
            // An unset serial number packs as 0, since the constructor sets nothing.
            pack.AddValue(_serial_no);		//流水号
        }

        public LSINPUT_期现投资_出入金其他明细删除()
        {
        }
    }
}

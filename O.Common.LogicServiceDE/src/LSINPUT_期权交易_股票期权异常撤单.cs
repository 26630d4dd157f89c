/*
 * Sends a single integer, the entrust serial number, as the request row for the abnormal-cancel
 * service. PackRowHeader declares one int column and PackRow writes its value.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期权交易_股票期权异常撤单 : LSParamBase
    {
        private int _entrust_serial_no;

        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { this._entrust_serial_no = value; }
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // Must stay in the same position as the column declared in PackRowHeader, so the
            // header and the row line up.
            pack.AddValue(_entrust_serial_no);
        }

        public LSINPUT_期权交易_股票期权异常撤单()
        {
        }

    }
}

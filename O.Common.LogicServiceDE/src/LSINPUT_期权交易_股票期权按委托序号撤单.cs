/*
 * Builds the request for cancelling options orders by entrust serial number: one raw column
 * holding a list of serial-number records. PackRowHeader declares the column, and PackRow packs
 * the whole list into a single value with PackBizObjectList. Callers add records through the
 * getter, because the list instance itself is never replaced.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期权交易_股票期权按委托序号撤单 : LSParamBase
    {
        private readonly List<jy_oopiontentrustserialno> _jy_oexchangebiz_entrust_serial_no;

        /// <summary>
        /// 期权交易期权撤单委托序号
        /// </summary>
        public List<jy_oopiontentrustserialno> JyOexchangebizEntrustSerialNo
        {
            get { return _jy_oexchangebiz_entrust_serial_no; }
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declared raw because the whole record list travels in this one field.
            pack.AddFieldRaw("jy_oEXCHANGEBIZ_ENTRUST_SERIAL_NO", 16000000);
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this.PackBizObjectList<jy_oopiontentrustserialno>(_jy_oexchangebiz_entrust_serial_no));
        }

        public LSINPUT_期权交易_股票期权按委托序号撤单()
        {
            _jy_oexchangebiz_entrust_serial_no = new List<jy_oopiontentrustserialno>();
        }

    }
}

/*
 * Builds the request row for the split-order entrust service: a list of entrust records plus one
 * risk-warning char. PackRowHeader declares a raw column for the list and then a char column.
 * PackRow fills them in that same order, packing the whole list into one raw value through
 * PackBizObjectList. Callers add records through the list getter before packing.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期权交易_股票期权拆单委托 : LSParamBase
    {
        /// <summary>
        /// Readonly: created once in the constructor and never replaced, so callers add records to
        /// this same instance.
        /// </summary>
        private readonly List<jy_ostockoptionentrustin> _jy_oexchangebiz_stockoption_entrust;
        private char _risk_warning_interactive;

        /// <summary>
        /// 期权交易股票期权委托
        /// </summary>
        public List<jy_ostockoptionentrustin> JyOexchangebizStockoptionEntrust
        {
            get { return _jy_oexchangebiz_stockoption_entrust; }
        }

        /// <summary>
        /// 用于场内交易交互前段接收字段
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { this._risk_warning_interactive = value; }
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_oEXCHANGEBIZ_stockOPTION_ENTRUST", 16000000);
            pack.AddFieldChar("risk_warning_interactive");
        }

        /// <summary>
        /// 重写打包
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // The AddValue order here must match the field order in PackRowHeader: the list first,
            // the char second.
            pack.AddValue(this.PackBizObjectList<jy_ostockoptionentrustin>(_jy_oexchangebiz_stockoption_entrust));
            pack.AddValue(_risk_warning_interactive);
        }

        public LSINPUT_期权交易_股票期权拆单委托()
        {
            _jy_oexchangebiz_stockoption_entrust = new List<jy_ostockoptionentrustin>();
            // Defaults to a space rather than '\0', so an unset flag is packed as ' '.
            _risk_warning_interactive = ' ';
        }

    }
}

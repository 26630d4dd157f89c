/*
 * Holds the request for the 组合单委托投资建议 service: a risk-warning flag and a list of arbitrage entrust
 * objects. PackRowHeader declares a char field and then a raw field. PackRow fills them in the
 * same order. The whole list travels as one raw value built by PackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货投资建议_组合单委托投资建议 : LSParamBase
    {
        #region 私有字段
        private char _risk_warning_interactive;
        /// <summary>
        /// Created once in the constructor and exposed without a setter, so callers add items to
        /// this instance rather than replace it.
        /// </summary>
        private readonly List<jy_oexchangebizcfutarbientrusts> _jy_oexchangebiz_cfut_arbi_entrusts;
        #endregion

        #region 公有属性
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }
        public List<jy_oexchangebizcfutarbientrusts> JyOexchangebizCfutArbiEntrusts
        { get { return _jy_oexchangebiz_cfut_arbi_entrusts; } }
        #endregion

        #region 接口方法

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar("RISK_WARNING_INTERACTIVE");
            pack.AddFieldRaw("JY_OEXCHANGEBIZ_CFUT_ARBI_ENTRUSTS", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_risk_warning_interactive);
            // The list is packed even when it is empty. Its items are not sent one by one but as a
            // single raw value.
            pack.AddValue(base.PackBizObjectList(_jy_oexchangebiz_cfut_arbi_entrusts));
        }
        #endregion

        #region 构造函数
        public LSINPUT_期货投资建议_组合单委托投资建议()
        {
            // Starts as a space rather than '\0', so a flag that is never set is still sent as a
            // space character.
            _risk_warning_interactive = ' ';
            _jy_oexchangebiz_cfut_arbi_entrusts = new List<jy_oexchangebizcfutarbientrusts>();
        }
        #endregion
    }
}

/*
 * Collects the request for one service call, a character flag and a list of
 * jy_oexchangebizcfutarbientrusts rows, and writes it to an IT2Packer: PackRowHeader declares both
 * fields, then PackRow adds their values in the same order.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货投资建议_单笔组合单委托投资建议 : LSParamBase
    {
        #region 输入参数属性

        /// <summary>
        /// 风险警示交互
        /// </summary>
        private char _risk_warning_interactive;
        /// <summary>
        /// The list is created once in the constructor and never replaced, so it is never null and
        /// callers fill it through the getter.
        /// </summary>
        private readonly List<jy_oexchangebizcfutarbientrusts> _jy_oexchangebiz_cfut_arbi_entrusts;

        /// <summary>
        /// 风险警示交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }
        public List<jy_oexchangebizcfutarbientrusts> JyOexchangebizCfutArbiEntrusts
        {
            get { return _jy_oexchangebiz_cfut_arbi_entrusts; }
        }
        #endregion

        #region 打包
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar(Cbfield.fld_risk_warning_interactive);
            pack.AddFieldRaw(AFldBase.fld_jy_oexchangebiz_cfut_arbi_entrusts, 16000000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._risk_warning_interactive);
            pack.AddValue(PackBizObjectList<jy_oexchangebizcfutarbientrusts>(_jy_oexchangebiz_cfut_arbi_entrusts));
        }
        #endregion

        public LSINPUT_期货投资建议_单笔组合单委托投资建议()
        {
            // Defaults to a space instead of '\0', so an unset flag is packed as a space.
            this._risk_warning_interactive = ' ';
            _jy_oexchangebiz_cfut_arbi_entrusts = new List<jy_oexchangebizcfutarbientrusts>();
        }

    }
}

/*
 * Carries the request for one service call, a character flag plus a list of
 * jy_oexchangebiz_futures_entrust rows, into an IT2Packer: PackRowHeader declares the char field
 * and the raw list field, and PackRow adds values in that order.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货投资建议_委托投资建议 : LSParamBase
    {
        #region 输入参数属性

        /// <summary>
        /// 风险警示交互
        /// </summary>
        private char _risk_warning_interactive;
        private readonly List<jy_oexchangebiz_futures_entrust> _jy_oexchangebiz_futures_entrust;

        /// <summary>
        /// 风险警示交互
        /// </summary>
        public char RiskWarningInteractive
        {
            get { return _risk_warning_interactive; }
            set { _risk_warning_interactive = value; }
        }
        public List<jy_oexchangebiz_futures_entrust> JyOexchangebizFuturesEntrust
        {
            get { return _jy_oexchangebiz_futures_entrust; }
        }
        #endregion

        #region 打包
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldChar(Cbfield.fld_risk_warning_interactive);
            pack.AddFieldRaw(AFldBase.fld_jy_oexchangebiz_futures_entrust, 16000000);
        }
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._risk_warning_interactive);
            // PackBizObjectList turns the list into the raw value; keep this order in step with
            // PackRowHeader when fields are added.
            pack.AddValue(PackBizObjectList<jy_oexchangebiz_futures_entrust>(_jy_oexchangebiz_futures_entrust));
        }
        #endregion

        public LSINPUT_期货投资建议_委托投资建议()
        {
            // A space, not '\0', is sent when the setter is never called.
            this._risk_warning_interactive = ' ';
            _jy_oexchangebiz_futures_entrust = new List<jy_oexchangebiz_futures_entrust>();
        }

    }
}

/*
 * Holds the input for one call of the 期货交易_拆单单笔期货委托 service and writes it out as a single packed
 * row. PackRowHeader declares a raw list field and a char field, and PackRow then adds their
 * values in that same order. Callers fill the entrust list in place through its getter and may set
 * the char flag before packing.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输入参数类
    public class LSINPUT_期货交易_拆单单笔期货委托 : LSParamBase
    {
        /// <summary>
        /// This field is readonly and created in the constructor, so it is never null. Callers add
        /// items to this list rather than replace it.
        /// </summary>
        private readonly List<jy_oexchangebizfutentrust> _jy_oexchangebiz_futures_entrust;
        private char _risk_warning_interactive;
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_oexchangebiz_futures_entrust", 16000000);
            pack.AddFieldChar("risk_warning_interactive");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // AddValue takes no field name, so each value pairs with a header field by position:
            // the packed list comes first, then the char. Reordering either method alone would
            // misalign the row.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_futures_entrust));
            pack.AddValue(_risk_warning_interactive);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期货交易_拆单单笔期货委托()
	    {
	        #region 自动产生对象初始化代码。
            _jy_oexchangebiz_futures_entrust = new List<jy_oexchangebizfutentrust>();
            // The constructor starts the flag as a space, so PackRow always has a char to write
            // even if the setter is never called.
            _risk_warning_interactive = ' ';
            #endregion
	    }

        public List<jy_oexchangebizfutentrust> JyOexchangebizFuturesEntrust
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_futures_entrust; }
        }

        public char RiskWarningInteractive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_interactive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_interactive = value; }
        }
    }
    #endregion
}

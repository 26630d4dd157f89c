/*
 * Carries the input for the 期货交易_按委托序号撤单 service and serializes it as one row. PackRowHeader
 * declares the raw list field and the char field. PackRow must then supply values for them in the
 * same order. The serial-number list is only reachable through a getter, so callers append cancel
 * items to it before the row is packed.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    #region 输入参数类
    public class LSINPUT_期货交易_按委托序号撤单 : LSParamBase
    {
        /// <summary>
        /// Created once in the constructor and never reassigned, so the getter always returns the
        /// same non-null list.
        /// </summary>
        private readonly List<jy_oexchangebizentrustserialnocancel> _jy_oexchangebiz_entrust_serial_no;
        private char _risk_warning_interactive;
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_oexchangebiz_entrust_serial_no", 16000000);
            pack.AddFieldChar("risk_warning_interactive");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Values are added without names and match the header by position. The list, packed
            // through PackBizObjectList, must stay first and the char second.
            pack.AddValue(PackBizObjectList(_jy_oexchangebiz_entrust_serial_no));
            pack.AddValue(_risk_warning_interactive);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_期货交易_按委托序号撤单()
	    {
	        #region 自动产生对象初始化代码。
            _jy_oexchangebiz_entrust_serial_no = new List<jy_oexchangebizentrustserialnocancel>();
            // A space is the starting flag value, which PackRow sends unchanged if nothing is set.
            _risk_warning_interactive = ' ';
            #endregion
	    }

        public List<jy_oexchangebizentrustserialnocancel> JyOexchangebizEntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _jy_oexchangebiz_entrust_serial_no; }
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

/*
 * Input for the 单笔期货标准组合单委托传包 call: a list of jy_oexchangebizcfuturesarbientrusts packed into one
 * raw field, followed by a single char field. PackRow emits the values in the order PackRowHeader
 * declares them.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货交易_单笔期货标准组合单委托传包.bp
	/// 
	/// </summary>
	public class LSINPUT_期货交易_单笔期货标准组合单委托传包 : LSParamBase
	{
		
		private readonly List<jy_oexchangebizcfuturesarbientrusts> _jy_oexchangebiz_cfut_arbi_entrusts;
		private char _risk_warning_interactive;
		
		public List<jy_oexchangebizcfuturesarbientrusts> JyOexchangebizCfutArbiEntrusts
		{
			get
			{
				return this._jy_oexchangebiz_cfut_arbi_entrusts;
			}
		}
		
		public char RiskWarningInteractive
		{
			get
			{
				return _risk_warning_interactive;
			}
			set
			{
				_risk_warning_interactive = value;
			}
		}
		
		
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldRaw("142068738", 16000000);
			pack.AddFieldChar("sRiskWarningInteractive");
		}
		
		public override void PackRow(IT2Packer pack)
		{
			// The raw list value must come before the char to match the header order; reversing
			// them would put each value under the wrong field type.
			pack.AddValue(PackBizObjectList<jy_oexchangebizcfuturesarbientrusts>(this._jy_oexchangebiz_cfut_arbi_entrusts));
			pack.AddValue(_risk_warning_interactive);
		}
		
        /// <summary>
        /// 构造函数,同时对数组分配内存
        /// </summary>
		public LSINPUT_期货交易_单笔期货标准组合单委托传包()
			: base()
		{
		    _jy_oexchangebiz_cfut_arbi_entrusts = new List<jy_oexchangebizcfuturesarbientrusts>();
			// The char defaults to a space, so an unset RiskWarningInteractive is packed as ' '
			// rather than '\0'.
			_risk_warning_interactive = ' ';
		}
	}
}

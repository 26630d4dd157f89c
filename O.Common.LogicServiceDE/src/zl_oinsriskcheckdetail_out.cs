using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// P存储过程 zl_oinsriskcheckdetail_out  逻辑业务对应的参数集类
	/// 公司标识 	int
	/// 保险公司编号 	int
	/// 交易内部自增编号 	int
	/// 风险明细编号 	int
	/// 风险级别, 0-正常 1-警告 2-阻止  char
	/// 错误编号,0:无错误,>0:交易错误 	int
	/// 错误描述 	varchar(1024)
	/// 错误路径和明细信息 	varchar(4000)
	/// </summary>
	public class zl_oinsriskcheckdetail_out: LSParamBase
	{
		int _company_id;	///公司标识
		int _ins_id;	///保险公司编号
		int _ins_stock_id;	///交易内部自增编号
		int _risk_serial_no;	///风险明细编号
		char _risk_warning_flag;	///风险级别, 0-正常 1-警告 2-阻止
		int _error_no;	///错误编号,0:无错误,>0:交易错误
		string _error_info;	///错误描述
		string _error_pathinfo;	///错误路径和明细信息
		
		/// <summary>
		/// 公司标识
		/// </summary>
		public int CompanyId
		{
			get
			{
				return _company_id;
			}
			set
			{
				_company_id = value;
			}
		}
		
		/// <summary>
		/// 保险公司编号
		/// </summary>
		public int InsId
		{
			get
			{
				return _ins_id;
			}
			set
			{
				_ins_id = value;
			}
		}
		
		/// <summary>
		/// 交易内部自增编号
		/// </summary>
		public int InsStockId
		{
			get
			{
				return _ins_stock_id;
			}
			set
			{
				_ins_stock_id = value;
			}
		}
		
		/// <summary>
		/// 风险明细编号
		/// </summary>
		public int RiskSerialNo
		{
			get
			{
				return _risk_serial_no;
			}
			set
			{
				_risk_serial_no = value;
			}
		}
		
		/// <summary>
		/// 风险级别, 0-正常 1-警告 2-阻止
		/// </summary>
		public char RiskWarningFlag
		{
			get
			{
				return _risk_warning_flag;
			}
			set
			{
				_risk_warning_flag = value;
			}
		}
		
		/// <summary>
		/// 错误编号,0:无错误,>0:交易错误
		/// </summary>
		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}
		
		/// <summary>
		/// 错误描述
		/// </summary>
		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				// The value goes by ref, so CheckString may replace it before it is stored. Keep
				// the 1024 limit matched to the packed width.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		
		/// <summary>
		/// 错误路径和明细信息
		/// </summary>
		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		/// <summary>
		/// 打包一行数据头
		/// </summary>
		/// <param name="pack">T2打包器</param>
		public override void PackRowHeader(IT2Packer pack)
		{
			// Field order here sets the column layout for PackRow. Keep it in step with PackRow
			// when adding, removing or reordering fields.
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("ins_stock_id");
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldChar("risk_warning_flag");
			pack.AddFieldInt("error_no");
			// Keep these widths (1024, 4000) equal to the limits passed to CheckString in the
			// ErrorInfo and ErrorPathinfo setters.
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		
		/// <summary>
		/// 打包一行数据
		/// </summary>
		/// <param name="pack">T2打包器</param>
		public override void PackRow(IT2Packer pack)
		{
			// Values are added by position, not by name. Keep this order the same as the field
			// order in PackRowHeader, or each value lands under the wrong column.
			pack.AddValue(_company_id);
			pack.AddValue(_ins_id);
			pack.AddValue(_ins_stock_id);
			pack.AddValue(_risk_serial_no);
			pack.AddValue(_risk_warning_flag);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_error_pathinfo);
		}
		
		/// <summary>
		/// 解包一行数据
		/// </summary>
		/// <param name="unpack">T2解包器</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are read by name, so the order here does not matter. A missing field takes
			// the default given here, which matches the constructor's value.
			_company_id = unpack.GetInt("company_id", 0);
			_ins_id = unpack.GetInt("ins_id", 0);
			_ins_stock_id = unpack.GetInt("ins_stock_id", 0);
			_risk_serial_no = unpack.GetInt("risk_serial_no", 0);
			// A blank ' ' means no level was received. It is not one of '0', '1' or '2'.
			_risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
			_error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		
		
		/// <summary>
		/// These defaults equal UnpackRow's fallbacks, so a new object and one unpacked from an
		/// empty row look the same.
		/// </summary>
		public zl_oinsriskcheckdetail_out():base()
		{
			_company_id = 0;
			_ins_id = 0;
			_ins_stock_id = 0;
			_risk_serial_no = 0;
			_risk_warning_flag = ' ';
			_error_no = 0;
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}

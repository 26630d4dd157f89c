/*
 * Sends one row of seven fields (ids, a name and three path strings) to a service whose output
 * mode is 无, so Call returns nothing. The service class fixes its metadata in Info at construction
 * and forwards the input through the inherited CallService. The input's PackRowHeader declares
 * each field's type, and each string field's width, in a fixed order, and PackRow adds the values
 * in that same order. The output class has an empty UnpackRow because no rows are expected back.
 */
#pragma warning disable 1591//忽略没有注释产生的警告
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///PB通_日志路径修改
	/// </summary>
	public class LS_PB通_日志路径修改: LogicServiceBase<LSINPUT_PB通_日志路径修改, LSOUTPUT_PB通_日志路径修改>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_PB通_日志路径修改()
		{
			Info.FunctionId = 1830303;
			Info.Name = "PB通_日志路径修改";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			// With OutputParamMode set to 无, the service is not expected to return rows, which is
			// why Call below is void and ignores the CallService result.
			Info.OutputParamMode = ParamMode.无;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Call(LSINPUT_PB通_日志路径修改 input, int companyId = -1)
		{
			// companyId defaults to -1; any result from CallService is discarded.
			CallService(input, companyId);
		}
	}
	
	/// <summary>
	///PB通_日志路径修改的输入类
	/// </summary>
	public class LSINPUT_PB通_日志路径修改 : LSParamBase
	{
		private int _config_id;
		private string _config_name;
		private string _file_path;
		private int _trans_config_id;
		private string _stock_file_path;
		private string _cash_file_path;
		private int _broker_id;

		/// <summary>
		///配置编号
		/// </summary>
		public int ConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _config_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_config_id = value;
			}
		}
		/// <summary>
		///配置名称
		/// </summary>
		public string ConfigName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _config_name;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The limit 128 passed to CheckString matches the width declared for config_name
				// in PackRowHeader, so the setter and the packer agree on the field size.
				CheckString(ref value, "config_name", 128);
				_config_name = value;
			}
		}
		/// <summary>
		///文件路径
		/// </summary>
		public string FilePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _file_path;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Path fields use 512, again matching their AddFieldStr widths; a change here
				// should be made in both places.
				CheckString(ref value, "file_path", 512);
				_file_path = value;
			}
		}
		/// <summary>
		///交易通道接口配置序号
		/// </summary>
		public int TransConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _trans_config_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_trans_config_id = value;
			}
		}
		/// <summary>
		///股票委托文件路径(Windows)
		/// </summary>
		public string StockFilePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _stock_file_path;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "stock_file_path", 512);
				_stock_file_path = value;
			}
		}
		/// <summary>
		///资金对账文件路径(Windows)
		/// </summary>
		public string CashFilePath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _cash_file_path;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "cash_file_path", 512);
				_cash_file_path = value;
			}
		}
		/// <summary>
		///券商ID
		/// </summary>
		public int BrokerId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _broker_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_broker_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Fields are declared at indexes 0 to 6, and PackRow must add values in exactly this
			// order: int, string, string, int, string, string, int.
			pack.AddFieldInt("config_id");// 0,配置编号
			pack.AddFieldStr("config_name", 128);// 1,配置名称
			pack.AddFieldStr("file_path", 512);// 2,文件路径
			pack.AddFieldInt("trans_config_id");// 3,交易通道接口配置序号
			pack.AddFieldStr("stock_file_path", 512);// 4,股票委托文件路径(Windows)
			pack.AddFieldStr("cash_file_path", 512);// 5,资金对账文件路径(Windows)
			pack.AddFieldInt("broker_id");// 6,券商ID
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Backing fields are packed directly, so values set here bypass nothing but are
			// exactly what the setters stored after CheckString.
			pack.AddValue(_config_id);
			pack.AddValue(_config_name);
			pack.AddValue(_file_path);
			pack.AddValue(_trans_config_id);
			pack.AddValue(_stock_file_path);
			pack.AddValue(_cash_file_path);
			pack.AddValue(_broker_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_PB通_日志路径修改()
		{
			// The four string fields start empty rather than null, so a request with paths left
			// unset still packs a string value for each.
			_config_name = "";
			_file_path = "";
			_stock_file_path = "";
			_cash_file_path = "";
		}
	}
	
	/// <summary>
	///PB通_日志路径修改的输出列
	/// </summary>
	public class LSOUTPUT_PB通_日志路径修改 : LSParamBase
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_PB通_日志路径修改()
		{
		}
	}
}
#pragma warning restore 1591 // 还原警告

/*
 * Carries one row that pairs a fund with an industry dimension and four figures: security assets,
 * profit amount, return ratio and net asset value. Data moves two ways: callers set the properties
 * and PackRowHeader plus PackRow write them into a T2 packer, or UnpackRow reads an incoming row
 * straight into the fields. PackRowHeader and PackRow must stay aligned column for column, because
 * PackRow adds values by position only.
 */
using System.Data;
using HSCJ.Framework.MDL;
using HSUCF.Plugin;
using HSUCF.Communication;
using HSUCF.Utility;
using HSUCF.Core;
using HSUCF.Core.NetWork;

using O.Common.Public;
using O.Common.T2;
using O.Common.DbOperate;
using O.Common.LogicServiceHelper;
using O.Common.SystemPlug.Framework.MDL;
using O.Common.GlobalContext;



namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Gets its pack and unpack contract from LSParamBase; after construction every string field is
	/// non-null and every number is zero.
	/// </summary>
	public class cx_ofundstockdimtop10qry : LSParamBase
	{
		#region Fields
		/// <summary>
		/// 基金代码
		/// </summary>
		private int _fund_id;
		
		/// <summary>
		/// 基金名称
		/// </summary>
		private string _fund_name;
		
		/// <summary>
		/// 行业代码
		/// </summary>
		private int _dim_id;
		
		/// <summary>
		/// 行业名称
		/// </summary>
		private string _dim_name;
		
		/// <summary>
		/// 证券资产
		/// </summary>
		private double _security_asset;
		
		/// <summary>
		/// 盈亏金额
		/// </summary>
		private double _total_profit;
		
		/// <summary>
		/// 收益率
		/// </summary>
		private double _reward_ratio;
		
		/// <summary>
		/// 资产净值
		/// </summary>
		private double _net_value;

		#endregion // Fields
		
		#region Public property
		/// <summary>
		/// 基金代码
		/// </summary>
		public int FundId
		{
			get
			{
				return _fund_id;
			}
			set
			{
				_fund_id = value;
			}
		}

		/// <summary>
		/// 基金名称
		/// </summary>
		public string FundName
		{
			get
			{
				return _fund_name;
			}
			set
			{
				// The ref parameter lets CheckString replace value before it is stored; the 256
				// limit matches the fund_name width declared in PackRowHeader, so change both
				// together.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}
		/// <summary>
		/// 行业代码
		/// </summary>
		public int DimId
		{
			get
			{
				return _dim_id;
			}
			set
			{
				_dim_id = value;
			}
		}

		/// <summary>
		/// 行业名称
		/// </summary>
		public string DimName
		{
			get
			{
				return _dim_name;
			}
			set
			{
				// The 128 limit matches the dim_name column width in PackRowHeader.
				CheckString(ref value, "dim_name", 128);
				_dim_name = value;
			}
		}
		/// <summary>
		/// 证券资产
		/// </summary>
		public double SecurityAsset
		{
			get
			{
				return _security_asset;
			}
			set
			{
				_security_asset = value;
			}
		}
		/// <summary>
		/// 盈亏金额
		/// </summary>
		public double TotalProfit
		{
			get
			{
				return _total_profit;
			}
			set
			{
				_total_profit = value;
			}
		}
		/// <summary>
		/// 收益率
		/// </summary>
		public double RewardRatio
		{
			get
			{
				return _reward_ratio;
			}
			set
			{
				_reward_ratio = value;
			}
		}
		/// <summary>
		/// 资产净值
		/// </summary>
		public double NetValue
		{
			get
			{
				return _net_value;
			}
			set
			{
				_net_value = value;
			}
		}

		#endregion // Public property

		#region Pack and UnPack Method
		/// <summary>
		/// Declares the column schema; each name here is the name UnpackRow reads back, and money
		/// columns get size arguments 18, 2 while reward_ratio gets 15, 8.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldInt("dim_id");
			pack.AddFieldStr("dim_name", 128);
			pack.AddFieldDouble("security_asset", 18, 2);
			pack.AddFieldDouble("total_profit", 18, 2);
			pack.AddFieldDouble("reward_ratio", 15, 8);
			pack.AddFieldDouble("net_value", 18, 2);
		}

		/// <summary>
		/// Values carry no names, so their order must match PackRowHeader exactly; moving one line
		/// would shift every later value into the wrong column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_dim_id);
			pack.AddValue(_dim_name);
			pack.AddValue(_security_asset);
			pack.AddValue(_total_profit);
			pack.AddValue(_reward_ratio);
			pack.AddValue(_net_value);
		}

		/// <summary>
		/// Reads each field by name, so column order does not matter here, and passes 0 or an empty
		/// string as the fallback for each read. These assignments bypass the property setters, so
		/// CheckString is not run on unpacked strings.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_fund_name = unpack.GetStr("fund_name","");
			_dim_id = unpack.GetInt("dim_id", 0);
			_dim_name = unpack.GetStr("dim_name","");
			_security_asset = unpack.GetDouble("security_asset", 0d);
			_total_profit = unpack.GetDouble("total_profit", 0d);
			_reward_ratio = unpack.GetDouble("reward_ratio", 0d);
			_net_value = unpack.GetDouble("net_value", 0d);
		}
		
		#endregion // Pack and UnPack Method
		
		#region Constructors
		public cx_ofundstockdimtop10qry() : base()
		{
			// Starting the strings as empty rather than null means PackRow hands AddValue an empty
			// string for a name that was never set.
			_fund_name = "";
			_dim_name = "";
		}
		#endregion // Constructors
	}
}

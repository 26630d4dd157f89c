/*
 * Carries one provision query row for a fund, made of an integer id, a name and six doubles,
 * through T2 packing and unpacking. PackRowHeader declares eight columns, PackRow appends the
 * fields in the identical sequence, and UnpackRow fills them back by column name. The name is the
 * only string field, and it is the only field with a setter check and a constructor default.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.CSP;

namespace O.Common.LogicServiceOP
{
	public class yh_ofundadditionalinfoprovisionqry:LSParamBase
	{
		private int _fund_id;
		/// <summary>
		/// FundId
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		private string _fund_name;
		/// <summary>
		/// FundName
		/// </summary>
		public string FundName
		{
			get { return _fund_name; }
			// The setter passes value by reference to CheckString, along with the same column key
			// and the same 256 limit that PackRowHeader uses for this column. The name that gets
			// stored is whatever CheckString leaves in value.
			set { CheckString(ref value,StringTable.Get(160), 256); _fund_name = value; }
		}
		private double _top_nav;
		/// <summary>
		/// 最新一日单位净值
		/// </summary>
		public double TopNav
		{
			get { return _top_nav; }
			set { _top_nav = value; }
		}
		private double _provision_ratio;
		/// <summary>
		/// 计提比例
		/// </summary>
		public double ProvisionRatio
		{
			get { return _provision_ratio; }
			set { _provision_ratio = value; }
		}
		private double _fixed_accrued_balance;
		/// <summary>
		/// 计提余额
		/// </summary>
		public double FixedAccruedBalance
		{
			get { return _fixed_accrued_balance; }
			set { _fixed_accrued_balance = value; }
		}
		private double _nav;
		/// <summary>
		/// 资产净值
		/// </summary>
		public double Nav
		{
			get { return _nav; }
			set { _nav = value; }
		}
		private double _fund_share;
		/// <summary>
		/// 资金份额
		/// </summary>
		public double FundShare
		{
			get { return _fund_share; }
			set { _fund_share = value; }
		}
		private double _net_value;
		/// <summary>
		/// 基金净值
		/// </summary>
		public double NetValue
		{
			get { return _net_value; }
			set { _net_value = value; }
		}
		/// <summary>
		/// 打包列表头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt(StringTable.Get(78));
			// This string column's width of 256 matches the limit in the FundName setter, so the
			// two must be changed together.
			pack.AddFieldStr(StringTable.Get(160), 256);
			pack.AddFieldDouble(StringTable.Get(23830), 18, 4);
			pack.AddFieldDouble(StringTable.Get(23848), 15, 8);
			pack.AddFieldDouble(StringTable.Get(23882), 18, 2);
			pack.AddFieldDouble(StringTable.Get(416), 18, 4);
			pack.AddFieldDouble(StringTable.Get(5772), 20, 4);
			pack.AddFieldDouble(StringTable.Get(366), 18, 2);
		}
		/// <summary>
		/// 打包列表行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			// Position here must follow the header sequence because AddValue carries no column
			// name. The name is the second value because it is the second declared column.
			pack.AddValue(_fund_name);
			pack.AddValue(_top_nav);
			pack.AddValue(_provision_ratio);
			pack.AddValue(_fixed_accrued_balance);
			pack.AddValue(_nav);
			pack.AddValue(_fund_share);
			pack.AddValue(_net_value);
		}
		/// <summary>
		/// 解包读取数据
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt(StringTable.Get(78), 0);
			// An absent name column reads back as the empty string, which is the same value the
			// constructor starts with.
			_fund_name = unpack.GetStr(StringTable.Get(160), "");
			_top_nav = unpack.GetDouble(StringTable.Get(23830), 0d);
			_provision_ratio = unpack.GetDouble(StringTable.Get(23848), 0d);
			_fixed_accrued_balance = unpack.GetDouble(StringTable.Get(23882), 0d);
			_nav = unpack.GetDouble(StringTable.Get(416), 0d);
			_fund_share = unpack.GetDouble(StringTable.Get(5772), 0d);
			_net_value = unpack.GetDouble(StringTable.Get(366), 0d);
		}
		public yh_ofundadditionalinfoprovisionqry()
		{
			// Starting the name as empty rather than null means a row packed before FundName is
			// set writes an empty string in the name column.
			_fund_name="";
		}
	}
}

/*
 * Carries one row of fund additional figures, an integer fund id and type plus five doubles,
 * across T2 packing. PackRowHeader declares seven columns, PackRow appends the seven field values
 * in that same sequence, and UnpackRow reads them back by column name. Because of this, a field
 * added or removed in one of the three methods has to be mirrored in the other two.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.CSP;

namespace O.Common.LogicServiceOP
{
	public class yh_ofundadditionalinfo:LSParamBase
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
		private int _fund_type;
		/// <summary>
		/// 基金类型
		/// </summary>
		public int FundType
		{
			get { return _fund_type; }
			set { _fund_type = value; }
		}
		private double _initial_investment;
		/// <summary>
		/// 设立规模
		/// </summary>
		public double InitialInvestment
		{
			get { return _initial_investment; }
			set { _initial_investment = value; }
		}
		private double _deposit_rate;
		/// <summary>
		/// 计提比率
		/// </summary>
		public double DepositRate
		{
			get { return _deposit_rate; }
			set { _deposit_rate = value; }
		}
		private double _classify_money;
		/// <summary>
		/// 开放式资金
		/// </summary>
		public double ClassifyMoney
		{
			get { return _classify_money; }
			set { _classify_money = value; }
		}
		private double _expire_interestrate;
		/// <summary>
		/// 存续预期收益率
		/// </summary>
		public double ExpireInterestrate
		{
			get { return _expire_interestrate; }
			set { _expire_interestrate = value; }
		}
		private double _active_price;
		/// <summary>
		/// 成立份额净值
		/// </summary>
		public double ActivePrice
		{
			get { return _active_price; }
			set { _active_price = value; }
		}
		/// <summary>
		/// 打包列表头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			// Column names come from StringTable keys, and the same key must be used here and in
			// UnpackRow. If they differ, a value packed under one name is read back as the
			// fallback 0.
			pack.AddFieldInt(StringTable.Get(78));
			pack.AddFieldInt(StringTable.Get(23808));
			// The two integers after each double column name are size arguments that vary per
			// column, for example 18, 2 here against 20, 12 for the last column. Editing them
			// changes the declared layout of that column.
			pack.AddFieldDouble(StringTable.Get(264), 18, 2);
			pack.AddFieldDouble(StringTable.Get(11246), 15, 8);
			pack.AddFieldDouble(StringTable.Get(11274), 18, 2);
			pack.AddFieldDouble(StringTable.Get(11306), 15, 8);
			pack.AddFieldDouble(StringTable.Get(11188), 20, 12);
		}
		/// <summary>
		/// 打包列表行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			// AddValue takes no column name, so each value is matched to the header by position
			// alone. Swapping two of these lines puts a value under the wrong column without any
			// name check catching it.
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_type);
			pack.AddValue(_initial_investment);
			pack.AddValue(_deposit_rate);
			pack.AddValue(_classify_money);
			pack.AddValue(_expire_interestrate);
			pack.AddValue(_active_price);
		}
		/// <summary>
		/// 解包读取数据
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			// Each lookup passes 0 or 0d as the fallback value for a column the packet lacks. A
			// missing column therefore reads the same as a genuine zero.
			_fund_id = unpack.GetInt(StringTable.Get(78), 0);
			_fund_type = unpack.GetInt(StringTable.Get(23808), 0);
			_initial_investment = unpack.GetDouble(StringTable.Get(264), 0d);
			_deposit_rate = unpack.GetDouble(StringTable.Get(11246), 0d);
			_classify_money = unpack.GetDouble(StringTable.Get(11274), 0d);
			_expire_interestrate = unpack.GetDouble(StringTable.Get(11306), 0d);
			_active_price = unpack.GetDouble(StringTable.Get(11188), 0d);
		}
		public yh_ofundadditionalinfo()
		{
		}
	}
}

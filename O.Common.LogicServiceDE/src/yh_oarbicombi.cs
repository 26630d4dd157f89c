/*
 * Carries one row of twelve values (ten ints or doubles, two strings, one char) to and from a T2
 * message through the LSParamBase overrides. PackRowHeader declares the columns, PackRow appends
 * the values in the same sequence, and UnpackRow reads them back by column name with a fallback
 * for each. The declaration order and the value order must match.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.T2;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	// 实际的入参对象，应当根据情况继承三类结构：委托书、查询参数和回报结果
	public class yh_oarbicombi : LSParamBase
	{
		/// <summary>
		/// Each field maps to the packed column of the same name without the underscore.
		/// </summary>
		private int _arbicombi_id;
		private int _company_id;
		private int _operator_no;
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private string _arbicombi_name;
		private int _template_id;
		private string _report_code;
		private double _future_amount;
		private int _market_no;
		/// <summary>
		/// This is the only char field. It is packed with AddFieldChar and read with GetChar.
		/// </summary>
		private char _invest_type;

		/// <summary>
		/// The strings start empty, so PackRow never sees null on a new object. _invest_type starts
		/// as a space, the same value UnpackRow uses as its fallback.
		/// </summary>
		public yh_oarbicombi()
		{
			_arbicombi_name = "";
			_report_code = "";
			_invest_type = ' ';
		}

		/// <summary>
		/// 唯一流水
		/// </summary>
		public int ArbicombiId
		{
			get { return _arbicombi_id; }
			set { _arbicombi_id = value;}
		}

		/// <summary>
		/// 公司代码
		/// </summary>
		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value;}
		}

		/// <summary>
		/// 操作员代码
		/// </summary>
		public int OperatorNo
		{
			get { return _operator_no; }
			set { _operator_no = value;}
		}

		/// <summary>
		/// 资金账户代码
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value;}
		}

		/// <summary>
		/// 证券账户代码
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value;}
		}

		/// <summary>
		/// 策略组合代码
		/// </summary>
		public int CombiId
		{
			get { return _combi_id; }
			set { _combi_id = value;}
		}

		/// <summary>
		/// 策略名称
		/// </summary>
		public string ArbicombiName
		{
			get { return _arbicombi_name; }
			// 128 matches the width declared for arbicombi_name in PackRowHeader.
			set { CheckString(ref value, "arbicombi_name", 128); _arbicombi_name = value;}
		}

		/// <summary>
		/// 模板编号
		/// </summary>
		public int TemplateId
		{
			get { return _template_id; }
			set { _template_id = value;}
		}

		/// <summary>
		/// 报盘代码
		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			// 32 matches the width declared for report_code in PackRowHeader.
			set { CheckString(ref value, "report_code", 32); _report_code = value;}
		}

		/// <summary>
		/// 建议加仓金额
		/// </summary>
		public double FutureAmount
		{
			get { return _future_amount; }
			set { _future_amount = value;}
		}

		/// <summary>
		/// 市场代码
		/// </summary>
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value;}
		}

		/// <summary>
		/// 操作类型
		/// </summary>
		public char InvestType
		{
			get { return _invest_type; }
			set { _invest_type = value;}
		}

		/// <summary>
		/// 封装打包结果集的变量名
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			//---------------------------[yh_oarbicombi]----------------------------
			pack.AddFieldInt("arbicombi_id");
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldStr("arbicombi_name", 128);
			pack.AddFieldInt("template_id");
			pack.AddFieldStr("report_code", 32);
			// future_amount is declared with the size arguments 20 and 4, unlike the 18 and 5 used
			// for the doubles in oinsrisk.
			pack.AddFieldDouble("future_amount", 20, 4);
			pack.AddFieldInt("market_no");
			pack.AddFieldChar("invest_type");
		}

		/// <summary>
		/// 按照不同方向不同策略的报文，填充应用报文域
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			//-------------------------------[yh_oarbicombi]-------------------------------
			pack.AddValue(_arbicombi_id);
			// Values are positional and must follow the column sequence of PackRowHeader one for
			// one.
			pack.AddValue(_company_id);
			pack.AddValue(_operator_no);
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_arbicombi_name);
			pack.AddValue(_template_id);
			pack.AddValue(_report_code);
			pack.AddValue(_future_amount);
			pack.AddValue(_market_no);
			// The char overload of AddValue pairs with the AddFieldChar column.
			pack.AddValue(_invest_type);
		}

		/// <summary>
		/// 应用报文域与该对象的定义进行赋值反填充
		/// 打包组包时，必须按照如下次序进行！
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			//------------------------------[yh_oarbicombi]------------------------------
			_arbicombi_id = unpack.GetInt("arbicombi_id", 0);
			// Fields are read by name, so this order need not follow the header. Ints fall back to
			// 0.
			_company_id = unpack.GetInt("company_id", 0);
			_operator_no = unpack.GetInt("operator_no", 0);
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_combi_id = unpack.GetInt("combi_id", 0);
			_arbicombi_name = unpack.GetStr("arbicombi_name", "");
			_template_id = unpack.GetInt("template_id", 0);
			_report_code = unpack.GetStr("report_code", "");
			_future_amount = unpack.GetDouble("future_amount", 0);
			_market_no = unpack.GetInt("market_no", 0);
			// The fallback space matches the constructor's starting value for this field.
			_invest_type = unpack.GetChar("invest_type", ' ');
		}
	}
}

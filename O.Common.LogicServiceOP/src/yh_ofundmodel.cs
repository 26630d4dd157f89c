/*
 * Carries one fund model row through T2 packing: company id, fund id, a one-character type, an
 * origin string and an asset id. PackRowHeader declares five columns of int, char and string
 * kinds, PackRow appends the fields in that order, and UnpackRow reads them back by name. The
 * constructor gives the char and string fields the same values that UnpackRow falls back to.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.CSP;

namespace O.Common.LogicServiceOP
{
	public class yh_ofundmodel:LSParamBase
	{
		private int _company_id;
		/// <summary>
		/// CompanyId
		/// </summary>
		public int CompanyId
		{
			get { return _company_id; }
			set { _company_id = value; }
		}
		private int _fund_id;
		/// <summary>
		/// FundId
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		private char _capital_account_type;
		/// <summary>
		/// 资产类型
		/// </summary>
		public char CapitalAccountType
		{
			get { return _capital_account_type; }
			set { _capital_account_type = value; }
		}
		private string _origin;
		/// <summary>
		/// 资产（科目）来源
		/// </summary>
		public string Origin
		{
			get { return _origin; }
			// Origin is checked against the limit of 128, which is also the width of its header
			// column, so the two must be changed together.
			set { CheckString(ref value,StringTable.Get(23928), 128); _origin = value; }
		}
		private int _asset_id;
		/// <summary>
		/// 会计科目编码
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// 打包列表头
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRowHeader(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddFieldInt(StringTable.Get(54));
			pack.AddFieldInt(StringTable.Get(78));
			// The single-character field gets its own char column rather than a string one. When
			// UnpackRow finds no value for it, the fallback is a space.
			pack.AddFieldChar(StringTable.Get(116));
			pack.AddFieldStr(StringTable.Get(23928), 128);
			pack.AddFieldInt(StringTable.Get(96));
		}
		/// <summary>
		/// 打包列表行
		/// </summary>
		/// <param name="pack">打包器</param>
		public override void PackRow(HSUCF.Communication.IT2Packer pack)
		{
			pack.AddValue(_company_id);
			pack.AddValue(_fund_id);
			pack.AddValue(_capital_account_type);
			pack.AddValue(_origin);
			pack.AddValue(_asset_id);
		}
		/// <summary>
		/// 解包读取数据
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_company_id = unpack.GetInt(StringTable.Get(54), 0);
			_fund_id = unpack.GetInt(StringTable.Get(78), 0);
			_capital_account_type = unpack.GetChar(StringTable.Get(116), ' ');
			_origin = unpack.GetStr(StringTable.Get(23928), "");
			_asset_id = unpack.GetInt(StringTable.Get(96), 0);
		}
		public yh_ofundmodel()
		{
			// Starting the type as a space and the origin as empty matches UnpackRow's fallbacks.
			// As a result, a freshly built row and a row read without these columns hold equal
			// values.
			_capital_account_type=' ';
			_origin="";
		}
	}
}

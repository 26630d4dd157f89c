/*
 * Carries five request fields (trade date, fund, asset, keyword and config id) and maps them to
 * and from a T2 packet through the LSParamBase overrides. PackRowHeader declares the columns,
 * PackRow appends the values in the same order, and UnpackRow reads each one by name.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicServiceOP;
using O.Common.T2;
using O.Common.GlobalContext;
using O.Common.Public;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 【入参】委托
	/// </summary>
	public class jy_odelete_in : LSParamBase
	{
		#region 字段定义
		/// <summary>
		///  字段: 请求日期
		///  类型:I
		/// </summary>
		private int _trade_date;

		/// <summary>
		///  字段: 基金代码
		///  类型:I
		/// </summary>
		private int _fund_id;

		/// <summary>
		///  字段: 资产代码
		///  类型:I
		/// </summary>
		private int _asset_id;

		/// <summary>
		///  字段: 指令关键字
		///  类型:C
		/// </summary>
		private string _keyword;

		/// <summary>
		///  字段: 配置代码
		///  类型:I
		/// </summary>
		private int _config_id;
		#endregion 字段定义

		/// <summary>
		/// 字段: 请求日期
		/// 类型:I
		/// </summary>
		public int TradeDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return _trade_date;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {_trade_date = value;}
		}

		/// <summary>
		/// 字段: 基金代码
		/// 类型:I
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return _fund_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {_fund_id = value;}
		}

		/// <summary>
		/// 字段: 资产代码
		/// 类型:I
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return _asset_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {_asset_id = value;}
		}

		/// <summary>
		/// 字段: 指令关键字
		/// 类型:C
		/// </summary>
		public string Keyword
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _keyword; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
                // The 128 matches the keyword column width in PackRowHeader; value is passed by
                // ref so CheckString can replace it before storing.
                CheckString(ref value, "keyword", 128);
				_keyword = value; 
			}
		}

		/// <summary>
		/// 字段: 配置代码
		/// 类型:I
		/// </summary>
		public int ConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {return _config_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {_config_id = value;}
		}


        /// <summary>
        /// Column order here must match the AddValue order in PackRow, since values are added by
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("trade_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldStr("keyword", 128);
			pack.AddFieldInt("config_id");
        }

        /// <summary>
        /// Writes the backing fields directly, so keyword is packed without another CheckString
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trade_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_keyword);
            pack.AddValue(_config_id);
        }
        /// <summary>
        /// Reads by column name, with 0 as the fallback for the int columns and an empty string for
        /// keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _trade_date = unpack.GetInt("trade_date", 0);
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _keyword = unpack.GetStr("keyword", "");
            _config_id = unpack.GetInt("config_id", 0);
        }
        /// <summary>
        /// Only keyword needs an explicit start value; the int fields are already 0, so a fresh
        /// object packs an empty keyword rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_odelete_in()
            : base()
        {
            _keyword = "";
        } 
	}
}

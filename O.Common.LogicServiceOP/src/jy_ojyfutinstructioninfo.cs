/*
 * Holds one row of eighteen instruction columns for transfer through a T2 packer: int ids, a
 * business date, market and direction codes, report code and stock name strings, three doubles and
 * five single-char flags. A sender calls PackRowHeader to declare the columns and types, then
 * PackRow for each row to append values by position in the same order. A receiver calls UnpackRow,
 * which reads each column by name. Only ReportCode and StockName go through CheckString, with
 * limits of 32 and 128; every other setter stores its value unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
    public class jy_ojyfutinstructioninfo: LSParamBase
    {
        #region Fields

		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _ins_id;
		/// <summary>
		/// Held as a plain int; nothing here checks or converts its form, and UnpackRow passes 0 as
		/// its fallback.
		/// </summary>
		private int _business_date;
		/// <summary>
		/// These are the only string fields. Both start as "", and their setters route values
		/// through CheckString, but UnpackRow assigns them directly and so skips that check.
		/// </summary>
		private String _report_code;
		private String _stock_name;
		private int _market_no;
		private int _entrust_direction;
		private char _invest_type;
		private double _ins_price;
		private double _ins_amount;
		private double _zrt_zqjz;
		/// <summary>
		/// The char flags start as a space, not '\0', in the constructor and as UnpackRow's
		/// fallback. Code comparing these fields should expect ' ' for a column that was not set.
		/// </summary>
		private char _ins_status;
		private int _trade_operator;
		private char _is_foreignmarket_flag;
		private char _is_insdeal_matched;
		private char _match_status;

        #endregion Fields

        #region Properties

        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value; }
        }
        public int AssetId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value; }
        }
        public int CombiId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _combi_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _combi_id = value; }
        }
        public int InsId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_id = value; }
        }
        public int BusinessDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _business_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value; }
        }
        public String ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
            // CheckString receives value by ref and may replace it before it is stored. Its 32
            // must match the REPORT_CODE length declared in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "REPORT_CODE", 32); _report_code = value; }
        }
        public String StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "STOCK_NAME", 128); _stock_name = value; }
        }
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value; }
        }
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_direction = value; }
        }
        public char InvestType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _invest_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _invest_type = value; }
        }
        public double InsPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_price = value; }
        }
        public double InsAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_amount = value; }
        }
        public double ZrtZqjz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _zrt_zqjz; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _zrt_zqjz = value; }
        }
        public char InsStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ins_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ins_status = value; }
        }
        public int TradeOperator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _trade_operator; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trade_operator = value; }
        }
        public char IsForeignmarketFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _is_foreignmarket_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _is_foreignmarket_flag = value; }
        }
        public char IsInsdealMatched
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _is_insdeal_matched; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _is_insdeal_matched = value; }
        }
        public char MatchStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _match_status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _match_status = value; }
        }

        #endregion Properties

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {

            // Column order here fixes the order PackRow must follow, since AddValue names no
            // column. For example, moving STOCK_NAME ahead of REPORT_CODE here without the same
            // move in PackRow would send the report code under STOCK_NAME.
            pack.AddFieldInt("FUND_ID");
            pack.AddFieldInt("ASSET_ID");
            pack.AddFieldInt("COMBI_ID");
            pack.AddFieldInt("INS_ID");
            pack.AddFieldInt("BUSINESS_DATE");
            pack.AddFieldStr("REPORT_CODE", 32);
            pack.AddFieldStr("STOCK_NAME", 128);
            pack.AddFieldInt("MARKET_NO");
            pack.AddFieldInt("ENTRUST_DIRECTION");
            pack.AddFieldChar("INVEST_TYPE");
            // Each double column carries its own pair of numbers: 20 and 12 for INS_PRICE, 20 and
            // 4 for INS_AMOUNT, 18 and 2 for ZRT_ZQJZ. A new double column needs its own pair.
            pack.AddFieldDouble("INS_PRICE", 20, 12);
            pack.AddFieldDouble("INS_AMOUNT", 20, 4);
            pack.AddFieldDouble("ZRT_ZQJZ", 18, 2);
            pack.AddFieldChar("INS_STATUS");
            pack.AddFieldInt("TRADE_OPERATOR");
            pack.AddFieldChar("IS_FOREIGNMARKET_FLAG");
            pack.AddFieldChar("IS_INSDEAL_MATCHED");
            pack.AddFieldChar("MATCH_STATUS");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // There are eighteen AddValue calls, one per header column in the same order. The
            // overload chosen follows each field's C# type, so changing a field's type means
            // changing its AddField call in PackRowHeader to match.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_ins_id);
            pack.AddValue(_business_date);
            pack.AddValue(_report_code);
            pack.AddValue(_stock_name);
            pack.AddValue(_market_no);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_invest_type);
            pack.AddValue(_ins_price);
            pack.AddValue(_ins_amount);
            pack.AddValue(_zrt_zqjz);
            pack.AddValue(_ins_status);
            pack.AddValue(_trade_operator);
            pack.AddValue(_is_foreignmarket_flag);
            pack.AddValue(_is_insdeal_matched);
            pack.AddValue(_match_status);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads are by name, so reordering the header does not affect unpacking. Ints and
            // doubles get 0 as the fallback argument, strings get "", and chars get ' '.
            _fund_id = unpack.GetInt("FUND_ID", 0);
            _asset_id = unpack.GetInt("ASSET_ID", 0);
            _combi_id = unpack.GetInt("COMBI_ID", 0);
            _ins_id = unpack.GetInt("INS_ID", 0);
            _business_date = unpack.GetInt("BUSINESS_DATE", 0);
            _report_code = unpack.GetStr("REPORT_CODE", "");
            _stock_name = unpack.GetStr("STOCK_NAME", "");
            _market_no = unpack.GetInt("MARKET_NO", 0);
            _entrust_direction = unpack.GetInt("ENTRUST_DIRECTION", 0);
            _invest_type = unpack.GetChar("INVEST_TYPE", ' ');
            // The fallback 0 is an int literal, widened to 0.0 by the language.
            _ins_price = unpack.GetDouble("INS_PRICE", 0);
            _ins_amount = unpack.GetDouble("INS_AMOUNT", 0);
            _zrt_zqjz = unpack.GetDouble("ZRT_ZQJZ", 0);
            _ins_status = unpack.GetChar("INS_STATUS", ' ');
            _trade_operator = unpack.GetInt("TRADE_OPERATOR", 0);
            _is_foreignmarket_flag = unpack.GetChar("IS_FOREIGNMARKET_FLAG", ' ');
            _is_insdeal_matched = unpack.GetChar("IS_INSDEAL_MATCHED", ' ');
            _match_status = unpack.GetChar("MATCH_STATUS", ' ');
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_ojyfutinstructioninfo()
        {
            // Only strings and chars need setting here. Int and double fields start at 0 by the
            // language, while chars would start at '\0', so each char is set to ' ' to match
            // UnpackRow's fallback.
            _report_code = "";
            _stock_name = "";
            _invest_type = ' ';
            _ins_status = ' ';
            _is_foreignmarket_flag = ' ';
            _is_insdeal_matched = ' ';
            _match_status = ' ';
        }
        #endregion Methods

    }
}

/*
 * Carries one row of seventeen values between an object and a T2 packet: dates and a batch id, a
 * capital account with two balances, a status character with an error number and text, fund, asset
 * and combi ids, and value, net value, NAV and dividend figures. PackRowHeader declares the
 * columns with their widths and decimal places, then PackRow appends this object's values in
 * exactly that order, and UnpackRow reads them back by column name. Adding or moving a field means
 * editing the field list, the header, the row writer and the reader together. String setters hand
 * each value to the base class CheckString with a limit equal to that column's width.
 */
using System.Data;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_ofundimp : LSParamBase
	{
		private int _business_date;
		public int BusinessDate
		{
			get { return _business_date;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _business_date = value;}
		}

		private int _batch_id;
		public int BatchId
		{
			get { return _batch_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_id = value;}
		}

		private int _trade_date;
		public int TradeDate
		{
			get { return _trade_date;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _trade_date = value;}
		}

		private string _capital_account_no;
		public string CapitalAccountNo
		{
			get { return _capital_account_no;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "CapitalAccountNo", 128);  _capital_account_no = value;}
		}

		private double _current_balance;
		public double CurrentBalance
		{
			get { return _current_balance;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _current_balance = value;}
		}

		private double _hg_asset;
		public double HgAsset
		{
			get { return _hg_asset;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _hg_asset = value;}
		}

		/// <summary>
		/// A single character rather than a string; both the constructor and UnpackRow use a space
		/// as its starting or default value.
		/// </summary>
		private char _process_status;
		public char ProcessStatus
		{
			get { return _process_status;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _process_status = value;}
		}

		private int _error_no;
		public int ErrorNo
		{
			get { return _error_no;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value;}
		}

		private string _error_info;
		public string ErrorInfo
		{
			get { return _error_info;}

            // ErrorInfo is the widest column in the row, and the 1024 passed here matches its
            // declared width in PackRowHeader.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value, "ErrorInfo", 1024);  _error_info = value;}
		}

		private int _fund_id;
		public int FundId
		{
			get { return _fund_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value;}
		}

		private int _asset_id;
		public int AssetId
		{
			get { return _asset_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_id = value;}
		}

		private int _combi_id;
		public int CombiId
		{
			get { return _combi_id;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _combi_id = value;}
		}

		private double _total_value;
		public double TotalValue
		{
			get { return _total_value;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_value = value;}
		}

		private double _net_value;
		public double NetValue
		{
			get { return _net_value;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _net_value = value;}
		}

		private double _nav;
		public double Nav
		{
			get { return _nav;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _nav = value;}
		}

		private double _asset_nav;
		public double AssetNav
		{
			get { return _asset_nav;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _asset_nav = value;}
		}

		private double _total_unit_dividends;
		public double TotalUnitDividends
		{
			get { return _total_unit_dividends;}

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _total_unit_dividends = value;}
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("BUSINESS_DATE" );
			pack.AddFieldInt("BATCH_ID" );
			pack.AddFieldInt("TRADE_DATE" );
			pack.AddFieldStr("CAPITAL_ACCOUNT_NO", 128 );
			pack.AddFieldDouble ("CURRENT_BALANCE", 18, 2 );
			pack.AddFieldDouble ("HG_ASSET", 18, 2 );
			// Declared as a character column, matching the char overload PackRow uses for
			// _process_status.
			pack.AddFieldChar("PROCESS_STATUS" );
			pack.AddFieldInt("ERROR_NO" );
			pack.AddFieldStr("ERROR_INFO", 1024 );
			pack.AddFieldInt("FUND_ID" );
			pack.AddFieldInt("ASSET_ID" );
			pack.AddFieldInt("COMBI_ID" );
			pack.AddFieldDouble ("TOTAL_VALUE", 18, 2 );
			pack.AddFieldDouble ("NET_VALUE", 18, 2 );
			pack.AddFieldDouble ("NAV", 18, 4 );
			pack.AddFieldDouble ("ASSET_NAV", 18, 4 );
			pack.AddFieldDouble ("TOTAL_UNIT_DIVIDENDS", 20, 12 );


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue ( _business_date);
			pack.AddValue ( _batch_id);
			pack.AddValue ( _trade_date);
			pack.AddValue ( _capital_account_no);
			pack.AddValue ( _current_balance);
			pack.AddValue ( _hg_asset);
			pack.AddValue ( _process_status);
			pack.AddValue ( _error_no);
			pack.AddValue ( _error_info);
			pack.AddValue ( _fund_id);
			pack.AddValue ( _asset_id);
			pack.AddValue ( _combi_id);
			pack.AddValue ( _total_value);
			pack.AddValue ( _net_value);
			pack.AddValue ( _nav);
			pack.AddValue ( _asset_nav);
			pack.AddValue ( _total_unit_dividends);

		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_business_date =unpack.GetInt("BUSINESS_DATE",0);
			_batch_id =unpack.GetInt("BATCH_ID",0);
			_trade_date =unpack.GetInt("TRADE_DATE",0);
			_capital_account_no =unpack.GetStr("CAPITAL_ACCOUNT_NO","");
			_current_balance =unpack.GetDouble("CURRENT_BALANCE",0);
			_hg_asset =unpack.GetDouble("HG_ASSET",0);
			_process_status =unpack.GetChar("PROCESS_STATUS",' ');
			_error_no =unpack.GetInt("ERROR_NO",0);
			_error_info =unpack.GetStr("ERROR_INFO","");
			_fund_id =unpack.GetInt("FUND_ID",0);
			_asset_id =unpack.GetInt("ASSET_ID",0);
			_combi_id =unpack.GetInt("COMBI_ID",0);
			_total_value =unpack.GetDouble("TOTAL_VALUE",0);
			_net_value =unpack.GetDouble("NET_VALUE",0);
			_nav =unpack.GetDouble("NAV",0);
			_asset_nav =unpack.GetDouble("ASSET_NAV",0);
			_total_unit_dividends =unpack.GetDouble("TOTAL_UNIT_DIVIDENDS",0);


		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_ofundimp() : base()
		{
			_capital_account_no="";
			_process_status=' ';
			_error_info="";
		}
	}
}

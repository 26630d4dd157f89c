/*
 * Defines two row types that carry the same ten columns of output data through an IT2Packer and
 * IT2UnPacker. Each class has private fields behind properties, and its string setters call
 * CheckString with a per-field width. PackRowHeader declares the columns with their types and
 * widths, and PackRow then appends one row of values in that same order. UnpackRow fills the
 * fields back in by column name. The two classes differ only in their fourth string column,
 * branch_report_no here versus branch_business_no below.
 */
using System;
using HSUCF.Communication.Lite;
using HSUCF.Communication.Lite.Throttle;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.T2;
using O.Common.Public;
using O.Common.Public.Logic;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// Output row of ten columns built on LSParamBase. Its string widths are 16, 32, 16, 64, 64, 1024
/// and 128, and each one appears both in a setter's CheckString call and in PackRowHeader, so a
/// width change must be made in both places.
/// </summary>
public class jy_opbthspbfileentrustimport_out : LSParamBase
	{
    /// <summary>
    /// Backing fields are written directly by UnpackRow and the constructor, so those paths skip
    /// the CheckString calls that the property setters make.
    /// </summary>
    private System.String _fund_no;
    public System.String FundNo
    {
        get { return this._fund_no; }
        // CheckString takes the value by ref, so it may replace the value before the assignment,
        // and the field stores whatever it leaves.
        set { CheckString(ref value, "fund_no", 16); this._fund_no = value; }
    }
    private System.String _asset_code;
    public System.String AssetCode
    {
        get { return this._asset_code; }
        set { CheckString(ref value, "asset_code", 32); this._asset_code = value; }
    }
    private System.String _combi_code;
    public System.String CombiCode
    {
        get { return this._combi_code; }
        set { CheckString(ref value, "combi_code", 16); this._combi_code = value; }
    }
    private System.String _branch_report_no;
    public System.String BranchReportNo
    {
        get { return this._branch_report_no; }
        set { CheckString(ref value, "branch_report_no", 64); this._branch_report_no = value; }
    }
    private System.String _branch_entrust_no;
    public System.String BranchEntrustNo
    {
        get { return this._branch_entrust_no; }
        set { CheckString(ref value, "branch_entrust_no", 64); this._branch_entrust_no = value; }
    }
    /// <summary>
    /// Char and Int32 properties have no CheckString call, because they have no width to check
    /// against.
    /// </summary>
    private System.Char _process_status;
    public System.Char ProcessStatus
    {
        get { return this._process_status; }
        set { this._process_status = value; }
    }
    private System.String _error_info;
    public System.String ErrorInfo
    {
        get { return this._error_info; }
        set { CheckString(ref value, "error_info", 1024); this._error_info = value; }
    }
    private System.Int32 _error_no;
    public System.Int32 ErrorNo
    {
        get { return this._error_no; }
        set { this._error_no = value; }
    }
    private System.String _market_name;
    public System.String MarketName
    {
        get { return this._market_name; }
        set { CheckString(ref value, "market_name", 128); this._market_name = value; }
    }
    private System.Int32 _row_position;
    public System.Int32 RowPosition
    {
        get { return this._row_position; }
        set { this._row_position = value; }
    }

        /// <summary>
        /// Declares the column layout before any rows are packed: eight string columns with their
        /// widths, one char column and two int columns, in the order that PackRow must follow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
		{
				pack.AddFieldStr( "fund_no", 16 );
				pack.AddFieldStr( "asset_code", 32 );
				pack.AddFieldStr( "combi_code", 16 );
				pack.AddFieldStr( "branch_report_no", 64 );
				pack.AddFieldStr( "branch_entrust_no", 64 );
				pack.AddFieldChar( "process_status" );
				pack.AddFieldStr( "error_info", 1024 );
				pack.AddFieldInt( "error_no" );
				pack.AddFieldStr( "market_name", 128 );
				pack.AddFieldInt( "row_position" );
		}

		/// <summary>
		/// AddValue passes no column name, so each value is matched to a column by position.
		/// Reordering these lines without reordering PackRowHeader would put values under the wrong
		/// columns, for example fund_no landing in asset_code.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
				pack.AddValue( this._fund_no );
				pack.AddValue( this._asset_code );
				pack.AddValue( this._combi_code );
				pack.AddValue( this._branch_report_no );
				pack.AddValue( this._branch_entrust_no );
				pack.AddValue( this._process_status );
				pack.AddValue( this._error_info );
				pack.AddValue( this._error_no );
				pack.AddValue( this._market_name );
				pack.AddValue( this._row_position );
		}

		/// <summary>
		/// Reads each column by name, so the column order in the incoming data does not matter
		/// here. The second argument gives the same empty string, space or zero that the
		/// constructor starts with, so a column with no value leaves the field as if it had never
		/// been set.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
				this._fund_no = (System.String)unpack.GetStr( "fund_no" ,"");
				this._asset_code = (System.String)unpack.GetStr( "asset_code" ,"");
				this._combi_code = (System.String)unpack.GetStr( "combi_code" ,"");
				this._branch_report_no = (System.String)unpack.GetStr( "branch_report_no" ,"");
				this._branch_entrust_no = (System.String)unpack.GetStr( "branch_entrust_no" ,"");
				this._process_status = (System.Char)unpack.GetChar( "process_status" ,' ');
				this._error_info = (System.String)unpack.GetStr( "error_info" ,"");
				this._error_no = (System.Int32)unpack.GetInt( "error_no" ,0);
				this._market_name = (System.String)unpack.GetStr( "market_name" ,"");
				this._row_position = (System.Int32)unpack.GetInt( "row_position" ,0);
		}

		/// <summary>
		/// Strings start as empty rather than null, and process_status starts as a space, so
		/// PackRow never appends a null string from a fresh instance. ErrorNo and RowPosition keep
		/// the Int32 default of 0.
		/// </summary>
		public jy_opbthspbfileentrustimport_out ()
		{
				this._fund_no = "";
				this._asset_code = "";
				this._combi_code = "";
				this._branch_report_no = "";
				this._branch_entrust_no = "";
				this._process_status = ' ';
				this._error_info = "";
				this._market_name = "";
		}
	}
/// <summary>
/// Same ten-column layout, types and widths as the class above, except that the fourth column is
/// branch_business_no (string, 64) instead of branch_report_no.
/// </summary>
public class jy_opbthspbtfiledealimport_out : LSParamBase
	{
    private System.String _fund_no;
    public System.String FundNo
    {
        get { return this._fund_no; }
        set { CheckString(ref value, "fund_no", 16); this._fund_no = value; }
    }
    private System.String _asset_code;
    public System.String AssetCode
    {
        get { return this._asset_code; }
        set { CheckString(ref value, "asset_code", 32); this._asset_code = value; }
    }
    private System.String _combi_code;
    public System.String CombiCode
    {
        get { return this._combi_code; }
        set { CheckString(ref value, "combi_code", 16); this._combi_code = value; }
    }
    /// <summary>
    /// This width of 64 matches the AddFieldStr declaration for branch_business_no in PackRowHeader
    /// below.
    /// </summary>
    private System.String _branch_business_no;
    public System.String BranchBusinessNo
    {
        get { return this._branch_business_no; }
        set { CheckString(ref value, "branch_business_no", 64); this._branch_business_no = value; }
    }
    private System.String _branch_entrust_no;
    public System.String BranchEntrustNo
    {
        get { return this._branch_entrust_no; }
        set { CheckString(ref value, "branch_entrust_no", 64); this._branch_entrust_no = value; }
    }
    private System.Char _process_status;
    public System.Char ProcessStatus
    {
        get { return this._process_status; }
        set { this._process_status = value; }
    }
    private System.String _error_info;
    public System.String ErrorInfo
    {
        get { return this._error_info; }
        set { CheckString(ref value, "error_info", 1024); this._error_info = value; }
    }
    private System.Int32 _error_no;
    public System.Int32 ErrorNo
    {
        get { return this._error_no; }
        set { this._error_no = value; }
    }
    private System.String _market_name;
    public System.String MarketName
    {
        get { return this._market_name; }
        set { CheckString(ref value, "market_name", 128); this._market_name = value; }
    }
    private System.Int32 _row_position;
    public System.Int32 RowPosition
    {
        get { return this._row_position; }
        set { this._row_position = value; }
    }

        /// <summary>
        /// Column order and widths here fix the positions that PackRow fills. The fourth column is
        /// branch_business_no.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
		{
				pack.AddFieldStr( "fund_no", 16 );
				pack.AddFieldStr( "asset_code", 32 );
				pack.AddFieldStr( "combi_code", 16 );
				pack.AddFieldStr( "branch_business_no", 64 );
				pack.AddFieldStr( "branch_entrust_no", 64 );
				pack.AddFieldChar( "process_status" );
				pack.AddFieldStr( "error_info", 1024 );
				pack.AddFieldInt( "error_no" );
				pack.AddFieldStr( "market_name", 128 );
				pack.AddFieldInt( "row_position" );
		}

		/// <summary>
		/// Values are added by position in the order declared in PackRowHeader, with
		/// _branch_business_no fourth.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
				pack.AddValue( this._fund_no );
				pack.AddValue( this._asset_code );
				pack.AddValue( this._combi_code );
				pack.AddValue( this._branch_business_no );
				pack.AddValue( this._branch_entrust_no );
				pack.AddValue( this._process_status );
				pack.AddValue( this._error_info );
				pack.AddValue( this._error_no );
				pack.AddValue( this._market_name );
				pack.AddValue( this._row_position );
		}

		/// <summary>
		/// Reads by column name, so a row packed by the class above would leave _branch_business_no
		/// empty here, because that class writes branch_report_no instead.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
				this._fund_no = (System.String)unpack.GetStr( "fund_no" ,"");
				this._asset_code = (System.String)unpack.GetStr( "asset_code" ,"");
				this._combi_code = (System.String)unpack.GetStr( "combi_code" ,"");
				this._branch_business_no = (System.String)unpack.GetStr( "branch_business_no" ,"");
				this._branch_entrust_no = (System.String)unpack.GetStr( "branch_entrust_no" ,"");
				this._process_status = (System.Char)unpack.GetChar( "process_status" ,' ');
				this._error_info = (System.String)unpack.GetStr( "error_info" ,"");
				this._error_no = (System.Int32)unpack.GetInt( "error_no" ,0);
				this._market_name = (System.String)unpack.GetStr( "market_name" ,"");
				this._row_position = (System.Int32)unpack.GetInt( "row_position" ,0);
		}

		/// <summary>
		/// Sets every string field to empty and process_status to a space, matching the defaults
		/// that UnpackRow uses. The int fields stay at 0.
		/// </summary>
		public jy_opbthspbtfiledealimport_out ()
		{
				this._fund_no = "";
				this._asset_code = "";
				this._combi_code = "";
				this._branch_business_no = "";
				this._branch_entrust_no = "";
				this._process_status = ' ';
				this._error_info = "";
				this._market_name = "";
		}
	}

}

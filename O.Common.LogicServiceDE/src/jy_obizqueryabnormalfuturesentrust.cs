using System.Data;
using System.Runtime.CompilerServices;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// Query row for an abnormal futures order, with 22 fields covering fund, company, broker,
    /// branch, order and report details. PackRowHeader and PackRow must keep one identical field
    /// order, while UnpackRow reads by name.
    /// </summary>
    public class jy_obizqueryabnormalfuturesentrust : LSParamBase
    {
        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_serial_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _entrust_serial_no;

        ///<summary>
        ///	alias:客户基金编码
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:fund_id
        /// 	colalias:客户基金编码
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _fund_id;

        ///<summary>
        ///	alias:基金名称
        /// datatype:string
        /// maxlength:256
        /// defined column info
        /// 	colname:fund_name
        /// 	colalias:基金名称
        /// 	coltype:string
        /// 	colwidth:256
        /// 	colprec:0
        ///</summary>
        private string _fund_name = "";

        ///<summary>
        ///	alias:资金账号
        /// datatype:string
        /// maxlength:128
        /// defined column info
        /// 	colname:capital_account_no
        /// 	colalias:资金账号
        /// 	coltype:string
        /// 	colwidth:128
        /// 	colprec:0
        ///</summary>
        private string _capital_account_no = "";

        ///<summary>
        ///	alias:客户公司代码
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:company_id
        /// 	colalias:客户公司代码
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _company_id;

        ///<summary>
        ///	alias:公司名称
        /// datatype:string
        /// maxlength:128
        /// defined column info
        /// 	colname:company_name
        /// 	colalias:公司名称
        /// 	coltype:string
        /// 	colwidth:128
        /// 	colprec:0
        ///</summary>
        private string _company_name = "";

        ///<summary>
        ///	alias:服务公司代码
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:broker_id
        /// 	colalias:服务公司代码
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _broker_id;

        ///<summary>
        ///	alias:服务公司名称
        /// datatype:string
        /// maxlength:128
        /// defined column info
        /// 	colname:broker_name
        /// 	colalias:服务公司名称
        /// 	coltype:string
        /// 	colwidth:128
        /// 	colprec:0
        ///</summary>
        private string _broker_name = "";

        ///<summary>
        ///	alias:营业部代码
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:branch_id
        /// 	colalias:营业部代码
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _branch_id;

        ///<summary>
        ///	alias:报盘号
        /// datatype:string
        /// maxlength:32
        /// defined column info
        /// 	colname:report_code
        /// 	colalias:报盘号
        /// 	coltype:string
        /// 	colwidth:32
        /// 	colprec:0
        ///</summary>
        private string _report_code = "";

        ///<summary>
        ///	alias: -
        /// datatype:string
        /// maxlength:128
        /// defined column info
        /// 	colname:stock_name
        /// 	colalias:
        /// 	coltype:string
        /// 	colwidth:128
        /// 	colprec:0
        ///</summary>
        private string _stock_name = "";

        ///<summary>
        ///	alias: -
        /// datatype:double
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_amount
        /// 	colalias:
        /// 	coltype:double
        /// 	colwidth:20
        /// 	colprec:4
        ///</summary>
        private double _entrust_amount;

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_direction
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _entrust_direction;

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:batch_serial_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _batch_serial_no;

        ///<summary>
        ///	alias: -
        /// datatype:double
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_price
        /// 	colalias:
        /// 	coltype:double
        /// 	colwidth:20
        /// 	colprec:12
        ///</summary>
        private double _entrust_price;

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:market_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _market_no;

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:report_serial_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _report_serial_no;

        ///<summary>
        ///	alias:报盘时间
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:report_time
        /// 	colalias:报盘时间
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _report_time;

        ///<summary>
        ///	alias: -
        /// datatype:char
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_price_type
        /// 	colalias:
        /// 	coltype:char
        /// 	colwidth:1
        /// 	colprec:0
        ///</summary>
        private char _entrust_price_type = ' ';

        ///<summary>
        ///	alias: -
        /// datatype:int
        /// maxlength:
        /// defined column info
        /// 	colname:operator_no
        /// 	colalias:
        /// 	coltype:int
        /// 	colwidth:2147483647
        /// 	colprec:0
        ///</summary>
        private int _operator_no;

        ///<summary>
        ///	alias: -
        /// datatype:char
        /// maxlength:
        /// defined column info
        /// 	colname:entrust_status
        /// 	colalias:
        /// 	coltype:char
        /// 	colwidth:1
        /// 	colprec:0
        ///</summary>
        private char _entrust_status = ' ';

        ///<summary>
        ///	alias: -
        /// datatype:string
        /// maxlength:128
        /// defined column info
        /// 	colname:position_str
        /// 	colalias:
        /// 	coltype:string
        /// 	colwidth:128
        /// 	colprec:0
        ///</summary>
        private string _position_str = "";


        ///<summary>
        /// alias:
        ///</summary>
        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_serial_no = value;}
        }

        ///<summary>
        ///	alias:客户基金编码
        ///</summary>
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _fund_id = value;}
        }

        ///<summary>
        ///	alias:基金名称
        ///</summary>
        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _fund_name; }
			// The 256 limit in CheckString matches the width of fund_name in PackRowHeader. This
			// is the widest string in this row.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"fund_name",256);_fund_name = value;}
        }

        ///<summary>
        ///	alias:资金账号
        ///</summary>
        public string CapitalAccountNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _capital_account_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"capital_account_no",128);_capital_account_no = value;}
        }

        ///<summary>
        ///	alias:客户公司代码
        ///</summary>
        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value;}
        }

        ///<summary>
        ///	alias:公司名称
        ///</summary>
        public string CompanyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"company_name",128);_company_name = value;}
        }

        ///<summary>
        ///	alias:服务公司代码
        ///</summary>
        public int BrokerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _broker_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _broker_id = value;}
        }

        ///<summary>
        ///	alias:服务公司名称
        ///</summary>
        public string BrokerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _broker_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"broker_name",128);_broker_name = value;}
        }

        ///<summary>
        ///	alias:营业部代码
        ///</summary>
        public int BranchId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _branch_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _branch_id = value;}
        }

        ///<summary>
        ///	alias:报盘号
        ///</summary>
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_code; }
			// The 32 limit matches the narrowest string field, report_code, in PackRowHeader.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"report_code",32);_report_code = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stock_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"stock_name",128);_stock_name = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public double EntrustAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_amount; }
			// The setter does no rounding. The packet header gives this field width 20 with 4
			// decimals, so any trimming to that precision is left to the packer.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_amount = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int EntrustDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_direction; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_direction = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_serial_no = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public double EntrustPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price; }
			// The header gives entrust_price 12 decimals against 4 for entrust_amount. Keep the
			// two different when editing either declaration.
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _market_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _market_no = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int ReportSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _report_serial_no = value;}
        }

        ///<summary>
        ///	alias:报盘时间
        ///</summary>
        public int ReportTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_time; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _report_time = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public char EntrustPriceType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_price_type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_price_type = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public int OperatorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _operator_no = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public char EntrustStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_status; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_status = value;}
        }

        ///<summary>
        /// alias:
        ///</summary>
        public string PositionStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _position_str; }
			[MethodImpl(MethodImplOptions.NoInlining)]
            set { CheckString(ref value,"position_str",128);_position_str = value;}
        }


        ///<summary>
        /// PackRowHeader
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            
            // The order set here is binding on PackRow: 22 declarations matched by 22 AddValue
            // calls, one for one.
            pack.AddFieldInt("entrust_serial_no"); 
            
            pack.AddFieldInt("fund_id"); 
            
            pack.AddFieldStr("fund_name",256);  
            
            pack.AddFieldStr("capital_account_no",128);  
            
            pack.AddFieldInt("company_id"); 
            
            pack.AddFieldStr("company_name",128);  
            
            pack.AddFieldInt("broker_id"); 
            
            pack.AddFieldStr("broker_name",128);  
            
            pack.AddFieldInt("branch_id"); 
            
            pack.AddFieldStr("report_code",32);  
            
            pack.AddFieldStr("stock_name",128);  
            
            // The two numbers after the name are width and decimals, 20 and 4, the same colwidth
            // and colprec listed on the field.
            pack.AddFieldDouble("entrust_amount",20,4); 
            
            pack.AddFieldInt("entrust_direction"); 
            
            pack.AddFieldInt("batch_serial_no"); 
            
            // Width 20 with 12 decimals, as in the field's column info. That leaves 8 digit places
            // before the point if the width counts all digits.
            pack.AddFieldDouble("entrust_price",20,12); 
            
            pack.AddFieldInt("market_no"); 
            
            pack.AddFieldInt("report_serial_no"); 
            
            pack.AddFieldInt("report_time"); 
            
            // Two char fields, entrust_price_type and entrust_status, are declared with
            // AddFieldChar and must receive char values in PackRow.
            pack.AddFieldChar("entrust_price_type"); 
            
            pack.AddFieldInt("operator_no"); 
            
            pack.AddFieldChar("entrust_status"); 
            
            pack.AddFieldStr("position_str",128);  
            
        }

        ///<summary>
        /// PackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            
            // This must follow the PackRowHeader order exactly, since values carry no names. A
            // double or char sent where an int was declared would not be caught by this method.
            pack.AddValue(_entrust_serial_no);
            
            pack.AddValue(_fund_id);
            
            pack.AddValue(_fund_name);
            
            pack.AddValue(_capital_account_no);
            
            pack.AddValue(_company_id);
            
            pack.AddValue(_company_name);
            
            pack.AddValue(_broker_id);
            
            pack.AddValue(_broker_name);
            
            pack.AddValue(_branch_id);
            
            pack.AddValue(_report_code);
            
            pack.AddValue(_stock_name);
            
            // The double overload is chosen because the field is declared double. Changing the
            // field type changes which AddValue overload runs.
            pack.AddValue(_entrust_amount);
            
            pack.AddValue(_entrust_direction);
            
            pack.AddValue(_batch_serial_no);
            
            pack.AddValue(_entrust_price);
            
            pack.AddValue(_market_no);
            
            pack.AddValue(_report_serial_no);
            
            pack.AddValue(_report_time);
            
            pack.AddValue(_entrust_price_type);
            
            pack.AddValue(_operator_no);
            
            pack.AddValue(_entrust_status);
            
            pack.AddValue(_position_str);
            
        }

        ///<summary>
        /// UnpackRow
        ///</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            
            // Each field is fetched by name with a default, so a packet lacking some fields still
            // loads. Missing numbers become 0, missing strings become "", and missing chars become
            // a space.
            _entrust_serial_no = unpack.GetInt("entrust_serial_no",0);
            
            _fund_id = unpack.GetInt("fund_id",0);
            
            _fund_name = unpack.GetStr("fund_name","");
            
            _capital_account_no = unpack.GetStr("capital_account_no","");
            
            _company_id = unpack.GetInt("company_id",0);
            
            _company_name = unpack.GetStr("company_name","");
            
            _broker_id = unpack.GetInt("broker_id",0);
            
            _broker_name = unpack.GetStr("broker_name","");
            
            _branch_id = unpack.GetInt("branch_id",0);
            
            _report_code = unpack.GetStr("report_code","");
            
            _stock_name = unpack.GetStr("stock_name","");
            
            // 0 is passed as the default and is widened to a double. A missing amount therefore
            // reads as 0.0, the same as an unset field.
            _entrust_amount = unpack.GetDouble("entrust_amount",0);
            
            _entrust_direction = unpack.GetInt("entrust_direction",0);
            
            _batch_serial_no = unpack.GetInt("batch_serial_no",0);
            
            _entrust_price = unpack.GetDouble("entrust_price",0);
            
            _market_no = unpack.GetInt("market_no",0);
            
            _report_serial_no = unpack.GetInt("report_serial_no",0);
            
            _report_time = unpack.GetInt("report_time",0);
            
            _entrust_price_type = unpack.GetChar("entrust_price_type",' ');
            
            _operator_no = unpack.GetInt("operator_no",0);
            
            _entrust_status = unpack.GetChar("entrust_status",' ');
            
            _position_str = unpack.GetStr("position_str","");
            
        }
		
    }
}

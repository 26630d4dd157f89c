namespace O.Common.LogicServiceOP { //Line 1
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using HSUCF.Communication;
    using O.Common.T2;
    using O.Common.Public;
    
    /**
    <summary>
    新增_证券投资管理
    </summary>
    */
    public class LS_证券投资管理_新增 : LogicServiceBase<LSINPUT_证券投资管理_新增, LSOUTPUT_证券投资管理_新增> { //Line 0
        /**
        <summary>
        新增_证券投资管理
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LS_证券投资管理_新增() { //Line 4
            // The function id selects the remote service, so it must stay unique among these
            // wrappers: add is 1831505, query is 1831504, special-trade delete is 1831513 and
            // special-trade add is 1831512.
            Info.FunctionId = 1831505; //Line 5
            Info.Name = "新增_证券投资管理"; //Line 6
            Info.SubSystem = SubSystem.证投; //Line 7
            Info.InputParamMode = ParamMode.单行; //Line 8
            Info.OutputParamMode = ParamMode.单行; //Line 9
            // A call that takes longer than 60 seconds is treated as timed out.
            Info.TimeoutSeconds = 60; //Line 10
        } //Line 11
    
        /**
        <summary>
        Call新增_证券投资管理 business service
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_新增 Call(LSINPUT_证券投资管理_新增 input, int companyId = -1) { //Line 17
            return CallService(input, companyId)[0]; //Line 18
        } //Line 19
    } //Line 20
    
    /**
    <summary>
    新增_证券投资管理:输入参数
    </summary>
    */
    public class LSINPUT_证券投资管理_新增 : LSParamBase { //Line 0
        /**
        <summary>
        市场代码
        </summary>
        */
        private int _market_no;
        /**
        <summary>
        合约代码
        </summary>
        */
        private string _report_code;
        /**
        <summary>
        资产配置类型S-货币型 T-债券型 U-另类及其他
        </summary>
        */
        private char _invest_contract_type;
        /**
        <summary>
        资产组编号
        </summary>
        */
        private int _fundgroup_id;
        /**
        <summary>
        产品描述|摊余成本
        </summary>
        */
        private string _description;
        /**
        <summary>
        持仓数量
        </summary>
        */
        private double _total_asset;
        /**
        <summary>
        起息日
        </summary>
        */
        private int _listing_date;
        /**
        <summary>
        监管要求变动部分
        </summary>
        */
        private string _position_type_name;
        /**
        <summary>
        备注
        </summary>
        */
        private string _remark_long;
        /**
        <summary>
        债券年收益率（%）|预计年化收益率
        </summary>
        */
        private double _year_rate;
        /**
        <summary>
        计息天数|预计持有天数
        </summary>
        */
        private double _interest_days;
        public int MarketNo { //Line 27
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 28
                return _market_no; //Line 29
            } //Line 30
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 31
                _market_no = value; //Line 32
            } //Line 33
        } //Line 34
    
        public string ReportCode { //Line 36
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 37
                return _report_code; //Line 38
            } //Line 39
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 40
                // The length passed to CheckString matches the 32 declared for report_code in
                // PackRowHeader; change both together or the packed field and the checked value
                // disagree.
                CheckString(ref value, "合约代码", 32); //Line 41
                _report_code = value; //Line 42
            } //Line 43
        } //Line 44
    
        public char InvestContractType { //Line 46
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 47
                return _invest_contract_type; //Line 48
            } //Line 49
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 50
                _invest_contract_type = value; //Line 51
            } //Line 52
        } //Line 53
    
        public int FundgroupId { //Line 55
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 56
                return _fundgroup_id; //Line 57
            } //Line 58
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 59
                _fundgroup_id = value; //Line 60
            } //Line 61
        } //Line 62
    
        public string Description { //Line 64
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 65
                return _description; //Line 66
            } //Line 67
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 68
                // 1024 here must match the description width in PackRowHeader.
                CheckString(ref value, "产品描述", 1024); //Line 69
                _description = value; //Line 70
            } //Line 71
        } //Line 72
    
        public double TotalAsset { //Line 74
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 75
                return _total_asset; //Line 76
            } //Line 77
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 78
                _total_asset = value; //Line 79
            } //Line 80
        } //Line 81
    
        public int ListingDate { //Line 83
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 84
                return _listing_date; //Line 85
            } //Line 86
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 87
                _listing_date = value; //Line 88
            } //Line 89
        } //Line 90
    
        public string PositionTypeName { //Line 92
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 93
                return _position_type_name; //Line 94
            } //Line 95
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 96
                // 32 here must match the position_type_name width in PackRowHeader.
                CheckString(ref value, "监管要求变动部分", 32); //Line 97
                _position_type_name = value; //Line 98
            } //Line 99
        } //Line 100
    
        public string RemarkLong { //Line 102
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 103
                return _remark_long; //Line 104
            } //Line 105
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 106
                // 4000 here must match the remark_long width in PackRowHeader.
                CheckString(ref value, "备注", 4000); //Line 107
                _remark_long = value; //Line 108
            } //Line 109
        } //Line 110
    
        public double YearRate { //Line 112
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 113
                return _year_rate; //Line 114
            } //Line 115
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 116
                _year_rate = value; //Line 117
            } //Line 118
        } //Line 119
    
        public double InterestDays { //Line 121
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 122
                return _interest_days; //Line 123
            } //Line 124
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 125
                _interest_days = value; //Line 126
            } //Line 127
        } //Line 128
    
        /// <summary>
        /// Doubles carry a total width and a decimal count: total_asset is 18 wide with 2 decimals,
        /// year_rate is 15 wide with 8 decimals, and interest_days is 16 wide with 2 decimals. A
        /// yield of 3.25 is sent as a percent value, not as 0.0325.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRowHeader(IT2Packer pack) { //Line 130
            // Header fields must be declared in the same order and with the same count as the
            // values added in PackRow, because rows are matched to fields by position; add, remove
            // or reorder a field in both methods together.
            pack //Line 131
                .AddFieldInt("market_no") //Line 132
                .AddFieldStr("report_code", 32) //Line 133
                .AddFieldChar("invest_contract_type") //Line 134
                .AddFieldInt("fundgroup_id") //Line 135
                .AddFieldStr("description", 1024) //Line 136
                .AddFieldDouble("total_asset", 18, 2) //Line 137
                .AddFieldInt("listing_date") //Line 138
                .AddFieldStr("position_type_name", 32) //Line 139
                .AddFieldStr("remark_long", 4000) //Line 140
                .AddFieldDouble("year_rate", 15, 8) //Line 141
                .AddFieldDouble("interest_days", 16, 2) //Line 142
            ; //Line 143
        } //Line 144
    
        /// <summary>
        /// The values go in the exact order of PackRowHeader: market_no, report_code,
        /// invest_contract_type, fundgroup_id, description, total_asset, listing_date,
        /// position_type_name, remark_long, year_rate, interest_days. A swapped line still compiles
        /// but lands a value under the wrong field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRow(IT2Packer pack) { //Line 146
            pack //Line 147
                .AddValue(_market_no) //Line 148
                .AddValue(_report_code) //Line 149
                .AddValue(_invest_contract_type) //Line 150
                .AddValue(_fundgroup_id) //Line 151
                .AddValue(_description) //Line 152
                .AddValue(_total_asset) //Line 153
                .AddValue(_listing_date) //Line 154
                .AddValue(_position_type_name) //Line 155
                .AddValue(_remark_long) //Line 156
                .AddValue(_year_rate) //Line 157
                .AddValue(_interest_days) //Line 158
            ; //Line 159
        } //Line 160
    
        /// <summary>
        /// Strings start as empty strings and the char as a space, so an unset field packs as blank
        /// rather than null. The ints and doubles stay at zero, which is sent as a real value, so a
        /// caller who skips MarketNo sends market 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public LSINPUT_证券投资管理_新增() { //Line 162
            _report_code = ""; //Line 163
            // A space marks the asset allocation type as unset; the documented codes are S, T and
            // U.
            _invest_contract_type = ' '; //Line 164
            _description = ""; //Line 165
            _position_type_name = ""; //Line 166
            _remark_long = ""; //Line 167
        } //Line 168
    } //Line 169
    
    /**
    <summary>
    新增_证券投资管理:输出参数
    </summary>
    */
    public class LSOUTPUT_证券投资管理_新增 : LSParamBase { //Line 0
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        public int ErrorNo { //Line 7
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 8
                return _error_no; //Line 9
            } //Line 10
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 11
                _error_no = value; //Line 12
            } //Line 13
        } //Line 14
    
        public string ErrorInfo { //Line 16
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 17
                return _error_info; //Line 18
            } //Line 19
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 20
                // Error text longer than 1024 is handled by CheckString when set through the
                // property; UnpackRow writes the field directly and skips this check.
                CheckString(ref value, "错误信息", 1024); //Line 21
                _error_info = value; //Line 22
            } //Line 23
        } //Line 24
    
        public string ErrorPathinfo { //Line 26
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 27
                return _error_pathinfo; //Line 28
            } //Line 29
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 30
                CheckString(ref value, "错误路径信息", 4000); //Line 31
                _error_pathinfo = value; //Line 32
            } //Line 33
        } //Line 34
    
        /// <summary>
        /// An add reply carries only the status fields and no record rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void UnpackRow(IT2UnPacker unpack) { //Line 36
            _error_no = unpack.GetInt("error_no"); //Line 37
            _error_info = unpack.GetStr("error_info"); //Line 38
            _error_pathinfo = unpack.GetStr("error_pathinfo"); //Line 39
        } //Line 40
    
        /// <summary>
        /// The error strings start empty so a reply that never sets them still reads as blank
        /// rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_新增() { //Line 42
            _error_info = ""; //Line 43
            _error_pathinfo = ""; //Line 44
        } //Line 45
    } //Line 46
    
    /**
    <summary>
    查询_证券投资管理
    </summary>
    */
    public class LS_证券投资管理_查询 : LogicServiceBase<LSINPUT_证券投资管理_查询, LSOUTPUT_证券投资管理_查询> { //Line 0
        /**
        <summary>
        查询_证券投资管理
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LS_证券投资管理_查询() { //Line 4
            Info.FunctionId = 1831504; //Line 5
            Info.Name = "查询_证券投资管理"; //Line 6
            Info.SubSystem = SubSystem.证投; //Line 7
            Info.InputParamMode = ParamMode.单行; //Line 8
            Info.OutputParamMode = ParamMode.单行; //Line 9
            Info.TimeoutSeconds = 60; //Line 10
        } //Line 11
    
        /**
        <summary>
        Call查询_证券投资管理 business service
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_查询 Call(LSINPUT_证券投资管理_查询 input, int companyId = -1) { //Line 17
            return CallService(input, companyId)[0]; //Line 18
        } //Line 19
    } //Line 20
    
    /**
    <summary>
    查询_证券投资管理:输入参数
    </summary>
    */
    public class LSINPUT_证券投资管理_查询 : LSParamBase { //Line 0
        /**
        <summary>
        有效状态 0-失效,1-生效,N-全部
        </summary>
        */
        private char _active_state;
        /**
        <summary>
        流水号
        </summary>
        */
        private int _serial_no;
        /**
        <summary>
        市场代码
        </summary>
        */
        private int _market_no;
        /**
        <summary>
        合约代码
        </summary>
        */
        private string _report_code;
        /**
        <summary>
        监管要求变动部分，多个使用,分隔
        </summary>
        */
        private string _item_list;
        /**
        <summary>
        产品类别集合,多个','分割，如:货币型,债券型,另类
        </summary>
        */
        private string _fund_type_list;
        public char ActiveState { //Line 26
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 27
                return _active_state; //Line 28
            } //Line 29
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 30
                _active_state = value; //Line 31
            } //Line 32
        } //Line 33
    
        public int SerialNo { //Line 35
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 36
                return _serial_no; //Line 37
            } //Line 38
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 39
                _serial_no = value; //Line 40
            } //Line 41
        } //Line 42
    
        public int MarketNo { //Line 44
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 45
                return _market_no; //Line 46
            } //Line 47
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 48
                _market_no = value; //Line 49
            } //Line 50
        } //Line 51
    
        public string ReportCode { //Line 53
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 54
                return _report_code; //Line 55
            } //Line 56
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 57
                CheckString(ref value, "合约代码", 32); //Line 58
                _report_code = value; //Line 59
            } //Line 60
        } //Line 61
    
        public string ItemList { //Line 63
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 64
                return _item_list; //Line 65
            } //Line 66
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 67
                // The item list is comma-separated, so the 4000 limit covers the whole joined
                // string, not each item.
                CheckString(ref value, "监管要求变动部分", 4000); //Line 68
                _item_list = value; //Line 69
            } //Line 70
        } //Line 71
    
        public string FundTypeList { //Line 73
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 74
                return _fund_type_list; //Line 75
            } //Line 76
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 77
                // Fund types are joined with commas, for example 货币型,债券型,另类, and the 4000 limit
                // applies to the joined text.
                CheckString(ref value, "产品类型列表", 4000); //Line 78
                _fund_type_list = value; //Line 79
            } //Line 80
        } //Line 81
    
        /// <summary>
        /// The query filters are packed in the order active_state, serial_no, market_no,
        /// report_code, item_list, fund_type_list, and PackRow must follow the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRowHeader(IT2Packer pack) { //Line 83
            pack //Line 84
                .AddFieldChar("active_state") //Line 85
                .AddFieldInt("serial_no") //Line 86
                .AddFieldInt("market_no") //Line 87
                .AddFieldStr("report_code", 32) //Line 88
                .AddFieldStr("item_list", 4000) //Line 89
                .AddFieldStr("fund_type_list", 4000) //Line 90
            ; //Line 91
        } //Line 92
    
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRow(IT2Packer pack) { //Line 94
            pack //Line 95
                .AddValue(_active_state) //Line 96
                .AddValue(_serial_no) //Line 97
                .AddValue(_market_no) //Line 98
                .AddValue(_report_code) //Line 99
                .AddValue(_item_list) //Line 100
                .AddValue(_fund_type_list) //Line 101
            ; //Line 102
        } //Line 103
    
        [MethodImpl(MethodImplOptions.NoInlining)] public LSINPUT_证券投资管理_查询() { //Line 105
            // A space leaves the active state unset; the documented values are 0 for inactive, 1
            // for active and N for all.
            _active_state = ' '; //Line 106
            _report_code = ""; //Line 107
            _item_list = ""; //Line 108
            _fund_type_list = ""; //Line 109
        } //Line 110
    } //Line 111
    
    /**
    <summary>
    查询_证券投资管理:输出参数
    </summary>
    */
    public class LSOUTPUT_证券投资管理_查询 : LSParamBase { //Line 0
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ojysecinvestmgr_out> _rows;
        public int ErrorNo { //Line 8
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 9
                return _error_no; //Line 10
            } //Line 11
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 12
                _error_no = value; //Line 13
            } //Line 14
        } //Line 15
    
        public string ErrorInfo { //Line 17
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 18
                return _error_info; //Line 19
            } //Line 20
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 21
                CheckString(ref value, "错误信息", 1024); //Line 22
                _error_info = value; //Line 23
            } //Line 24
        } //Line 25
    
        public string ErrorPathinfo { //Line 27
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 28
                return _error_pathinfo; //Line 29
            } //Line 30
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 31
                CheckString(ref value, "错误路径信息", 4000); //Line 32
                _error_pathinfo = value; //Line 33
            } //Line 34
        } //Line 35
    
        public List<jy_ojysecinvestmgr_out> Rows { //Line 37
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 38
                return _rows; //Line 39
            } //Line 40
        } //Line 41
    
        /// <summary>
        /// The status fields and the record list come from one reply row: error_no, error_info and
        /// error_pathinfo are read by name, and the query results are nested inside the raw
        /// "bizobjs" field and unpacked into the existing Rows list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void UnpackRow(IT2UnPacker unpack) { //Line 43
            _error_no = unpack.GetInt("error_no"); //Line 44
            _error_info = unpack.GetStr("error_info"); //Line 45
            _error_pathinfo = unpack.GetStr("error_pathinfo"); //Line 46
            // Rows is read-only and created once in the constructor, so unpacking fills that same
            // list instead of swapping it out; callers keep one reference across the whole call.
            UnpackBizObjectList(unpack.GetRaw("bizobjs"), _rows); //Line 47
        } //Line 48
    
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_查询() { //Line 50
            _error_info = ""; //Line 51
            _error_pathinfo = ""; //Line 52
            // Rows starts empty rather than null, so a reply with no records leaves an empty list
            // that callers can enumerate without a null check.
            _rows = new List<jy_ojysecinvestmgr_out>(); //Line 53
        } //Line 54
    } //Line 55
    
    /**
    <summary>
    特殊交易删除_证券投资管理
    </summary>
    */
    public class LS_证券投资管理_特殊交易删除 : LogicServiceBase<LSINPUT_证券投资管理_特殊交易删除, LSOUTPUT_证券投资管理_特殊交易删除> { //Line 0
        /**
        <summary>
        特殊交易删除_证券投资管理
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LS_证券投资管理_特殊交易删除() { //Line 4
            Info.FunctionId = 1831513; //Line 5
            Info.Name = "特殊交易删除_证券投资管理"; //Line 6
            Info.SubSystem = SubSystem.证投; //Line 7
            Info.InputParamMode = ParamMode.单行; //Line 8
            Info.OutputParamMode = ParamMode.单行; //Line 9
            Info.TimeoutSeconds = 60; //Line 10
        } //Line 11
    
        /**
        <summary>
        Call特殊交易删除_证券投资管理 business service
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_特殊交易删除 Call(LSINPUT_证券投资管理_特殊交易删除 input, int companyId = -1) { //Line 17
            return CallService(input, companyId)[0]; //Line 18
        } //Line 19
    } //Line 20
    
    /**
    <summary>
    特殊交易删除_证券投资管理:输入参数
    </summary>
    */
    public class LSINPUT_证券投资管理_特殊交易删除 : LSParamBase { //Line 0
        /**
        <summary>
        流水号
        </summary>
        */
        private int _serial_no;
        /**
        <summary>
        业务日期
        </summary>
        */
        private int _business_date;
        public int SerialNo { //Line 9
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 10
                return _serial_no; //Line 11
            } //Line 12
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 13
                _serial_no = value; //Line 14
            } //Line 15
        } //Line 16
    
        public int BusinessDate { //Line 18
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 19
                return _business_date; //Line 20
            } //Line 21
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 22
                _business_date = value; //Line 23
            } //Line 24
        } //Line 25
    
        /// <summary>
        /// Delete needs only the serial number and the business date, both as ints, packed in this
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRowHeader(IT2Packer pack) { //Line 27
            pack //Line 28
                .AddFieldInt("serial_no") //Line 29
                .AddFieldInt("business_date") //Line 30
            ; //Line 31
        } //Line 32
    
        [MethodImpl(MethodImplOptions.NoInlining)] public override void PackRow(IT2Packer pack) { //Line 34
            pack //Line 35
                .AddValue(_serial_no) //Line 36
                .AddValue(_business_date) //Line 37
            ; //Line 38
        } //Line 39
    
        /// <summary>
        /// Both fields are ints, so a new instance sends 0 for the serial number and the business
        /// date unless the caller sets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public LSINPUT_证券投资管理_特殊交易删除() { //Line 41
        } //Line 42
    } //Line 43
    
    /**
    <summary>
    特殊交易删除_证券投资管理:输出参数
    </summary>
    */
    public class LSOUTPUT_证券投资管理_特殊交易删除 : LSParamBase { //Line 0
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        public int ErrorNo { //Line 6
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 7
                return _error_no; //Line 8
            } //Line 9
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 10
                _error_no = value; //Line 11
            } //Line 12
        } //Line 13
    
        public string ErrorInfo { //Line 15
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 16
                return _error_info; //Line 17
            } //Line 18
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 19
                CheckString(ref value, "错误信息", 1024); //Line 20
                _error_info = value; //Line 21
            } //Line 22
        } //Line 23
    
        public string ErrorPathinfo { //Line 25
            [MethodImpl(MethodImplOptions.NoInlining)] get { //Line 26
                return _error_pathinfo; //Line 27
            } //Line 28
            [MethodImpl(MethodImplOptions.NoInlining)] set { //Line 29
                CheckString(ref value, "错误路径信息", 4000); //Line 30
                _error_pathinfo = value; //Line 31
            } //Line 32
        } //Line 33
    
        /// <summary>
        /// A delete reply carries only the status fields; the caller checks ErrorNo to see whether
        /// it worked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public override void UnpackRow(IT2UnPacker unpack) { //Line 35
            _error_no = unpack.GetInt("error_no"); //Line 36
            _error_info = unpack.GetStr("error_info"); //Line 37
            _error_pathinfo = unpack.GetStr("error_pathinfo"); //Line 38
        } //Line 39
    
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_特殊交易删除() { //Line 41
            _error_info = ""; //Line 42
            _error_pathinfo = ""; //Line 43
        } //Line 44
    } //Line 45
    
    /**
    <summary>
    特殊交易新增_证券投资管理
    </summary>
    */
    public class LS_证券投资管理_特殊交易新增 : LogicServiceBase<LSINPUT_证券投资管理_特殊交易新增, LSOUTPUT_证券投资管理_特殊交易新增> { //Line 0
        /**
        <summary>
        特殊交易新增_证券投资管理
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LS_证券投资管理_特殊交易新增() { //Line 4
            Info.FunctionId = 1831512; //Line 5
            Info.Name = "特殊交易新增_证券投资管理"; //Line 6
            Info.SubSystem = SubSystem.证投; //Line 7
            Info.InputParamMode = ParamMode.单行; //Line 8
            Info.OutputParamMode = ParamMode.单行; //Line 9
            Info.TimeoutSeconds = 60; //Line 10
        } //Line 11
    
        /**
        <summary>
        Call特殊交易新增_证券投资管理 business service
        </summary>
        */
        [MethodImpl(MethodImplOptions.NoInlining)] public LSOUTPUT_证券投资管理_特殊交易新增 Call(LSINPUT_证券投资管理_特殊交易新增 input, int companyId = -1) { //Line 17
            return CallService(input, companyId)[0]; //Line 18
        } //Line 19
    } //Line 20
} //Line 21

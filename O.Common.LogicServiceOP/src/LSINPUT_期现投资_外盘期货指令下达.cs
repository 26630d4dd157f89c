/*
 * Defines the request row and the reply row for one T2 logic-service call. The input class holds
 * sixteen scalar values in private fields. When the request is sent, PackRowHeader first declares
 * a column for each value, and PackRow then appends the values in that same order. The output
 * class reads the reply's instruction id, batch serial number, stock id, status and error fields
 * by name in UnpackRow. String setters on both classes pass the value through CheckString with the
 * column's width before storing it, and the constructors preset strings and chars so unset values
 * are not null.
 */
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_外盘期货指令下达入参基类
    /// </summary>
    public class LSINPUT_期现投资_外盘期货指令下达 : LSParamBase
    {
        ///<summary>
        ///基金Id
        ///</summary>
        private int _fund_id;
        ///<summary>
        ///资产单元ID
        ///</summary>
        private int _asset_id;
        ///<summary>
        ///产品ID
        ///</summary>
        private int _combi_id;
        ///<summary>
        ///指令生效日期
        ///</summary>
        private int _ins_begin_date;
        ///<summary>
        ///指令有效日期
        ///</summary>
        private int _ins_end_date;
        ///<summary>
        ///指挥交易员ID
        ///</summary>
        private int _direct_operator;
        ///<summary>
        ///操作员ID
        ///</summary>
        private int _trade_operator;
        ///<summary>
        ///备注
        ///</summary>
        private string _remark;
        ///<summary>
        ///投资中心ID
        ///</summary>
        private int _center_id;
        ///<summary>
        ///报单编号
        ///</summary>
        private string _report_code;
        ///<summary>
        ///委托方向
        ///</summary>
        private int _entrust_direction;
        ///<summary>
        ///指令数量
        ///</summary>
        private double _ins_amount;
        ///<summary>
        ///指令价格
        ///</summary>
        private double _ins_price;
        ///<summary>
        ///限价
        ///</summary>
        private double _limit_price;
        ///<summary>
        ///投资类型
        ///</summary>
        private char _invest_type;
        ///<summary>
        ///指令类型
        ///</summary>
        private char _ins_type;

        /// <summary>
        /// 基金Id
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }
        /// <summary>
        /// 资产单元ID
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }
        /// <summary>
        /// 指令生效日期
        /// </summary>
        public int InsBeginDate
        {
            get { return _ins_begin_date; }
            set { _ins_begin_date = value; }
        }
        /// <summary>
        /// 指令有效日期
        /// </summary>
        public int InsEndDate
        {
            get { return _ins_end_date; }
            set { _ins_end_date = value; }
        }
        /// <summary>
        /// 指挥交易员ID
        /// </summary>
        public int DirectOperator
        {
            get { return _direct_operator; }
            set { _direct_operator = value; }
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int TradeOperator
        {
            get { return _trade_operator; }
            set { _trade_operator = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set
            {
                // CheckString takes value by ref along with the wire name and 256, the same width
                // PackRowHeader declares for remark, so whatever it leaves in value is what gets
                // stored and later packed.
                CheckString(ref value, "remark", 256);
                _remark = value;
            }
        }
        /// <summary>
        /// 投资中心ID
        /// </summary>
        public int CenterId
        {
            get { return _center_id; }
            set { _center_id = value; }
        }
        /// <summary>
        /// 报单编号
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // The 32 passed here matches the width of the report_code column in PackRowHeader;
                // change both together.
                CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }
        /// <summary>
        /// 委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }
        /// <summary>
        /// 指令数量
        /// </summary>
        public double InsAmount
        {
            get { return _ins_amount; }
            set { _ins_amount = value; }
        }
        /// <summary>
        /// 指令价格
        /// </summary>
        public double InsPrice
        {
            get { return _ins_price; }
            set { _ins_price = value; }
        }
        /// <summary>
        /// 限价
        /// </summary>
        public double LimitPrice
        {
            get { return _limit_price; }
            set { _limit_price = value; }
        }
        /// <summary>
        /// 投资类型
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }
        /// <summary>
        /// 指令类型
        /// </summary>
        public char InsType
        {
            get { return _ins_type; }
            set { _ins_type = value; }
        }

        /// <summary>
        /// 打包所有行头的数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // This method declares only names and types, and PackRow adds values purely by
            // position, so the two lists must keep the same count and order: for example, adding a
            // column after trade_operator here alone would put _remark under the new column and
            // shift every later value one column early.
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("ins_begin_date");
            pack.AddFieldInt("ins_end_date");
            pack.AddFieldInt("direct_operator");
            pack.AddFieldInt("trade_operator");
            // String columns carry a width (256 here, 32 for report_code) that matches the length
            // passed to CheckString in the matching setter.
            pack.AddFieldStr("remark", 256);
            pack.AddFieldInt("center_id");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("entrust_direction");
            // ins_amount is declared with 20, 4 while both price columns use 20, 12, so the amount
            // and the prices are described with different last arguments; keep these in step if a
            // field's type changes.
            pack.AddFieldDouble("ins_amount", 20, 4);
            pack.AddFieldDouble("ins_price", 20, 12);
            pack.AddFieldDouble("limit_price", 20, 12);
            // The two char columns each hold one character, and the constructor presets both to a
            // space.
            pack.AddFieldChar("invest_type");
            pack.AddFieldChar("ins_type");
        }

        /// <summary>
        /// 打包一行数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRow(IT2Packer pack)
        {
            // Values are appended in exactly the header's order; C# overload resolution picks the
            // AddValue for each field's type (int, string, double or char), which must agree with
            // the AddField call for the same column.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_ins_begin_date);
            pack.AddValue(_ins_end_date);
            pack.AddValue(_direct_operator);
            pack.AddValue(_trade_operator);
            // _remark and _report_code are packed as stored; because the constructor presets them
            // to "", an instance whose setters were never called sends empty strings rather than
            // null.
            pack.AddValue(_remark);
            pack.AddValue(_center_id);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_ins_amount);
            pack.AddValue(_ins_price);
            pack.AddValue(_limit_price);
            pack.AddValue(_invest_type);
            pack.AddValue(_ins_type);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_期现投资_外盘期货指令下达()
        {
            // Strings start as "" and chars as ' ' instead of null and '\0', so a request with
            // only a few properties set still packs a value for every column; numeric fields keep
            // their default 0.
            this._remark = "";
            this._report_code = "";
            this._invest_type = ' ';
            this._ins_type = ' ';
        }
    }

    /// <summary>
    /// 期现投资_外盘期货指令下达出参基类
    /// </summary>
    public class LSOUTPUT_期现投资_外盘期货指令下达 : LSParamBase
    {
        ///<summary>
        ///指令Id
        ///</summary>
        private int _ins_id;
        ///<summary>
        ///指令批次流水号
        ///</summary>
        private int _ins_batch_serial_no;
        ///<summary>
        ///指令证券ID
        ///</summary>
        private int _ins_stock_id;
        ///<summary>
        ///指令状态
        ///</summary>
        private char _ins_status;
        ///<summary>
        ///错误码
        ///</summary>
        private int _error_no;
        ///<summary>
        ///错误信息
        ///</summary>
        private string _error_info;
        ///<summary>
        ///错误定位串
        ///</summary>
        private string _error_pathinfo;

        /// <summary>
        /// 指令Id
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        /// <summary>
        /// 指令批次流水号
        /// </summary>
        public int InsBatchSerialNo
        {
            get { return _ins_batch_serial_no; }
            set { _ins_batch_serial_no = value; }
        }
        /// <summary>
        /// 指令证券ID
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }
        /// <summary>
        /// 指令状态
        /// </summary>
        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
        }
        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                // error_info is limited to 1024 here and error_pathinfo to 4000 below; these
                // limits apply only when a caller uses the setters.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        /// <summary>
        /// 错误定位串
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 解包一行数据。
        /// </summary>
        /// <param name="unpack">处理协议包的对象。</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Values are read by field name, so this order need not follow the reply's column
            // order, unlike PackRow; they are written straight into the fields, which bypasses the
            // setters' CheckString.
            _ins_id = unpack.GetInt("ins_id");
            _ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no");
            _ins_stock_id = unpack.GetInt("ins_stock_id");
            _ins_status = unpack.GetChar("ins_status");
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_期现投资_外盘期货指令下达()
        {
            // These defaults are what a caller sees if UnpackRow never runs: InsStatus reads ' '
            // and both error strings read "" rather than null.
            this._ins_status = ' ';
            this._error_info = "";
            this._error_pathinfo = "";
        }
    }
}

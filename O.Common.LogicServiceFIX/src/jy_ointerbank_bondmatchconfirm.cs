/*
 * Holds one bond row of a match deal confirmation as seventeen plain fields and moves it through
 * IT2Packer and IT2UnPacker. PackRowHeader declares the columns, sorted by name. PackRow writes
 * the values in that same column order, and UnpackRow reads them back by name, so a new field must
 * be added to all three methods. The three string setters pass their value through CheckString
 * using the same width the header declares. UnpackRow writes the fields directly and does not go
 * through those setters, and no check is made on the sign or range of any price or amount.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// One bond of a match (撮合) deal confirmation: the bond, prices, amounts, counterparty and the instruction it fills.
    /// </summary>
    public class jy_ointerbank_bondmatchconfirm : LSParamBase
    {
        /// <summary>
        /// The private fields are the only state. The properties, PackRow and UnpackRow all read
        /// and write them directly, and the numeric fields stay at zero until they are set or
        /// unpacked.
        /// </summary>
        private int _contact_id;
        private double _deal_balance;
        private string _deal_no;
        private double _face_balance;
        private double _full_price;
        /// <summary>
        /// _ins_id and _ins_stock_id are two separate ints. This class does not check that the
        /// detail id belongs to the instruction id.
        /// </summary>
        private int _ins_id;
        private int _ins_stock_id;
        private double _intr;
        /// <summary>
        /// _invest_type and _settle_type each hold one character and start as '\0' if never set. No
        /// allowed set of codes is enforced here.
        /// </summary>
        private char _invest_type;
        private double _mature_yield;
        private double _net_price;
        private int _operator_no;
        private string _remark;
        private string _report_code;
        private char _settle_type;
        private double _total_fee;
        private int _trade_rival_no;

        /// <summary>
        /// 属性：对手方联系人序号
        /// </summary>
        public int ContactId
        {
            get { return _contact_id; }
            set { _contact_id = value; }
        }

        /// <summary>
        /// 属性：成交金额
        /// </summary>
        public double DealBalance
        {
            get { return _deal_balance; }
            set { _deal_balance = value; }
        }

        /// <summary>
        /// 属性：外部成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            // CheckString receives value by reference along with the column name and the width 64
            // that PackRowHeader declares for deal_no. What gets stored is whatever value holds
            // after that call.
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
        }

        /// <summary>
        /// 属性：券面总额
        /// </summary>
        public double FaceBalance
        {
            get { return _face_balance; }
            set { _face_balance = value; }
        }

        /// <summary>
        /// 属性：全价
        /// </summary>
        public double FullPrice
        {
            get { return _full_price; }
            set { _full_price = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令明细序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：应计利息
        /// </summary>
        public double Intr
        {
            get { return _intr; }
            set { _intr = value; }
        }

        /// <summary>
        /// 属性：投资类型
        /// </summary>
        public char InvestType
        {
            get { return _invest_type; }
            set { _invest_type = value; }
        }

        /// <summary>
        /// 属性：到期收益率
        /// </summary>
        public double MatureYield
        {
            get { return _mature_yield; }
            set { _mature_yield = value; }
        }

        /// <summary>
        /// 属性：净价
        /// </summary>
        public double NetPrice
        {
            get { return _net_price; }
            set { _net_price = value; }
        }

        /// <summary>
        /// 属性：操作员序号
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }

        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            // Same pattern with width 256, matching the remark column. If one of the two numbers
            // changes without the other, the setter and the packed column disagree.
            set { CheckString(ref value, "remark", 256); _remark = value; }
        }

        /// <summary>
        /// 属性：证券代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：结算方式
        /// </summary>
        public char SettleType
        {
            get { return _settle_type; }
            set { _settle_type = value; }
        }

        /// <summary>
        /// 属性：费用合计
        /// </summary>
        public double TotalFee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /// <summary>
        /// 属性：交易对手序号
        /// </summary>
        public int TradeRivalNo
        {
            get { return _trade_rival_no; }
            set { _trade_rival_no = value; }
        }

        /// <summary>
        /// Declares the seventeen columns in name order. String widths repeat the setter limits,
        /// and every double uses 18 and 4 except mature_yield.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("contact_id");
            pack.AddFieldDouble("deal_balance", 18, 4);
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldDouble("face_balance", 18, 4);
            pack.AddFieldDouble("full_price", 18, 4);
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldDouble("intr", 18, 4);
            pack.AddFieldChar("invest_type");
            // mature_yield is the only double column in this row declared with 8 as its last
            // argument instead of 4.
            pack.AddFieldDouble("mature_yield", 18, 8);
            pack.AddFieldDouble("net_price", 18, 4);
            pack.AddFieldInt("operator_no");
            pack.AddFieldStr("remark", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("settle_type");
            pack.AddFieldDouble("total_fee", 18, 4);
            pack.AddFieldInt("trade_rival_no");
        }

        /// <summary>
        /// Values are added by position, so this list must keep exactly the order of PackRowHeader.
        /// Swapping two lines would put, for example, the net_price value under the mature_yield
        /// column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_contact_id);
            pack.AddValue(_deal_balance);
            pack.AddValue(_deal_no);
            pack.AddValue(_face_balance);
            pack.AddValue(_full_price);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_intr);
            pack.AddValue(_invest_type);
            pack.AddValue(_mature_yield);
            pack.AddValue(_net_price);
            pack.AddValue(_operator_no);
            pack.AddValue(_remark);
            pack.AddValue(_report_code);
            pack.AddValue(_settle_type);
            pack.AddValue(_total_fee);
            pack.AddValue(_trade_rival_no);
        }

        /// <summary>
        /// Each column is read by name, so the order here does not matter, but every name must
        /// match the header spelling exactly. Strings read here skip the CheckString pass that the
        /// setters apply.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _contact_id = unpack.GetInt("contact_id");
            _deal_balance = unpack.GetDouble("deal_balance");
            _deal_no = unpack.GetStr("deal_no");
            _face_balance = unpack.GetDouble("face_balance");
            _full_price = unpack.GetDouble("full_price");
            _ins_id = unpack.GetInt("ins_id");
            _ins_stock_id = unpack.GetInt("ins_stock_id");
            _intr = unpack.GetDouble("intr");
            _invest_type = unpack.GetChar("invest_type");
            _mature_yield = unpack.GetDouble("mature_yield");
            _net_price = unpack.GetDouble("net_price");
            _operator_no = unpack.GetInt("operator_no");
            _remark = unpack.GetStr("remark");
            _report_code = unpack.GetStr("report_code");
            _settle_type = unpack.GetChar("settle_type");
            _total_fee = unpack.GetDouble("total_fee");
            _trade_rival_no = unpack.GetInt("trade_rival_no");
        }

        /// <summary>
        /// Starts the three string fields as empty strings, so PackRow on a new object passes empty
        /// text rather than null.
        /// </summary>
        public jy_ointerbank_bondmatchconfirm()
        {
            _deal_no = "";
            _remark = "";
            _report_code = "";
        }
    }
}

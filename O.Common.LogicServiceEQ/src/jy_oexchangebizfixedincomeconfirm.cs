/*
 * Carries one fixed-income confirmation row of twenty-two fields between C# properties and a T2
 * pack. The fields cover fund, asset and combination, security and side, price, amount and
 * balance, the instruction and its stock, and the counterparty's details. PackRowHeader declares
 * every field, PackRow supplies the values by position in that order, and UnpackRow reads them by
 * name, with a fallback when a field is absent. The eight string setters pass through CheckString
 * with the same limits the header declares; the numbers and the one char are stored as given. The
 * constructor gives the strings and the char the same fallbacks UnpackRow uses.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// One fixed-income deal to confirm against an instruction stock, with the counterparty's
    /// details.
    /// </summary>
    public class jy_oexchangebizfixedincomeconfirm : LSParamBase
    {
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _market_no;
        private string _report_code;
        /// <summary>
        /// The direction is an int code packed as given; this class does not restrict its values.
        /// </summary>
        private int _entrust_direction;
        /// <summary>
        /// Nothing here derives EntrustBalance from price and amount; each value is packed as set.
        /// For example, price 100 and amount 10 with the balance left unset still send a balance of
        /// 0.
        /// </summary>
        private double _entrust_price;
        private double _entrust_amount;
        /// <summary>
        /// Two ints tie the row to an instruction, ins_id and ins_stock_id. Each defaults to 0 and
        /// is packed independently of the other.
        /// </summary>
        private int _ins_id;
        /// <summary>
        /// The counterparty and remark strings have different limits: linkman and deal_no allow 64,
        /// third_remark allows 256, and the rest allow 32. Each limit appears twice, once in the
        /// setter's CheckString call and once in PackRowHeader, and the two are kept equal.
        /// </summary>
        private string _linkman;
        private int _clear_speed;
        private string _phone_no;
        private string _engaged_no;
        private string _rival_seat;
        private string _rival_tradercode;
        private string _deal_no;
        /// <summary>
        /// contact_id and trade_rival_no are numeric sequence numbers. They are separate from the
        /// free-text rival seat and rival trader code and are not checked against them.
        /// </summary>
        private int _contact_id;
        private int _trade_rival_no;
        private string _third_remark;
        private char _invest_type;
        private int _ins_stock_id;
        private double _entrust_balance;

        /// <summary>
        /// 属性：基金序号
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        /// <summary>
        /// 属性：资产单元序号
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set { _asset_id = value; }
        }

        /// <summary>
        /// 属性：组合序号
        /// </summary>
        public int CombiId
        {
            get { return _combi_id; }
            set { _combi_id = value; }
        }

        /// <summary>
        /// 属性：交易市场
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }

        /// <summary>
        /// 属性：申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set { CheckString(ref value, "report_code", 32); _report_code = value; }
        }

        /// <summary>
        /// 属性：委托方向
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set { _entrust_direction = value; }
        }

        /// <summary>
        /// 属性：委托价格
        /// </summary>
        public double EntrustPrice
        {
            get { return _entrust_price; }
            set { _entrust_price = value; }
        }

        /// <summary>
        /// 属性：委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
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
        /// 属性：联系人
        /// </summary>
        public string Linkman
        {
            get { return _linkman; }
            set { CheckString(ref value, "linkman", 64); _linkman = value; }
        }

        /// <summary>
        /// 属性：清算速度
        /// </summary>
        public int ClearSpeed
        {
            get { return _clear_speed; }
            set { _clear_speed = value; }
        }

        /// <summary>
        /// 属性：联系电话
        /// </summary>
        public string PhoneNo
        {
            get { return _phone_no; }
            set { CheckString(ref value, "phone_no", 32); _phone_no = value; }
        }

        /// <summary>
        /// 属性：约定号
        /// </summary>
        public string EngagedNo
        {
            get { return _engaged_no; }
            set { CheckString(ref value, "engaged_no", 32); _engaged_no = value; }
        }

        /// <summary>
        /// 属性：对方席位号
        /// </summary>
        public string RivalSeat
        {
            get { return _rival_seat; }
            set { CheckString(ref value, "rival_seat", 32); _rival_seat = value; }
        }

        /// <summary>
        /// 属性：对方交易员代码
        /// </summary>
        public string RivalTradercode
        {
            get { return _rival_tradercode; }
            set { CheckString(ref value, "rival_tradercode", 32); _rival_tradercode = value; }
        }

        /// <summary>
        /// 属性：成交编号
        /// </summary>
        public string DealNo
        {
            get { return _deal_no; }
            set { CheckString(ref value, "deal_no", 64); _deal_no = value; }
        }

        /// <summary>
        /// 属性：关联合同序号
        /// </summary>
        public int ContactId
        {
            get { return _contact_id; }
            set { _contact_id = value; }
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
        /// 属性：三级备注
        /// </summary>
        public string ThirdRemark
        {
            get { return _third_remark; }
            set { CheckString(ref value, "third_remark", 256); _third_remark = value; }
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
        /// 属性：指令证券序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：委托金额
        /// </summary>
        public double EntrustBalance
        {
            get { return _entrust_balance; }
            set { _entrust_balance = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("asset_id");
            pack.AddFieldInt("combi_id");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("entrust_direction");
            // entrust_price is declared with (20, 12), while entrust_amount and entrust_balance
            // use (20, 4). These are the same pairs the advice rows in this namespace use for
            // prices and amounts.
            pack.AddFieldDouble("entrust_price", 20, 12);
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldInt("ins_id");
            pack.AddFieldStr("linkman", 64);
            pack.AddFieldInt("clear_speed");
            pack.AddFieldStr("phone_no", 32);
            pack.AddFieldStr("engaged_no", 32);
            pack.AddFieldStr("rival_seat", 32);
            pack.AddFieldStr("rival_tradercode", 32);
            pack.AddFieldStr("deal_no", 64);
            pack.AddFieldInt("contact_id");
            pack.AddFieldInt("trade_rival_no");
            pack.AddFieldStr("third_remark", 256);
            pack.AddFieldChar("invest_type");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldDouble("entrust_balance", 20, 4);
        }

        /// <summary>
        /// AddValue takes no name, so the twenty-two values must follow the header order exactly. A
        /// new field has to be added at the same index in both methods, or every later value lands
        /// under the wrong name.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_ins_id);
            pack.AddValue(_linkman);
            pack.AddValue(_clear_speed);
            pack.AddValue(_phone_no);
            pack.AddValue(_engaged_no);
            pack.AddValue(_rival_seat);
            pack.AddValue(_rival_tradercode);
            pack.AddValue(_deal_no);
            pack.AddValue(_contact_id);
            pack.AddValue(_trade_rival_no);
            pack.AddValue(_third_remark);
            pack.AddValue(_invest_type);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_entrust_balance);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Because the reads go by name, this method does not depend on that order. It must,
            // however, use the same lowercase names the header declares: a misspelt name yields
            // the fallback instead of the reply's value.
            _fund_id = unpack.GetInt("fund_id", 0);
            _asset_id = unpack.GetInt("asset_id", 0);
            _combi_id = unpack.GetInt("combi_id", 0);
            _market_no = unpack.GetInt("market_no", 0);
            // Strings read here bypass the setters, so CheckString is not applied to values from a
            // reply.
            _report_code = unpack.GetStr("report_code", "");
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            _entrust_price = unpack.GetDouble("entrust_price", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _ins_id = unpack.GetInt("ins_id", 0);
            _linkman = unpack.GetStr("linkman", "");
            _clear_speed = unpack.GetInt("clear_speed", 0);
            _phone_no = unpack.GetStr("phone_no", "");
            _engaged_no = unpack.GetStr("engaged_no", "");
            _rival_seat = unpack.GetStr("rival_seat", "");
            _rival_tradercode = unpack.GetStr("rival_tradercode", "");
            _deal_no = unpack.GetStr("deal_no", "");
            _contact_id = unpack.GetInt("contact_id", 0);
            _trade_rival_no = unpack.GetInt("trade_rival_no", 0);
            _third_remark = unpack.GetStr("third_remark", "");
            // invest_type falls back to a space, the same value the constructor gives it, rather
            // than '\0'.
            _invest_type = unpack.GetChar("invest_type", ' ');
            _ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            _entrust_balance = unpack.GetDouble("entrust_balance", 0);
        }

        /// <summary>
        /// Only the eight strings and the char are seeded; the ten ints and three doubles stay at
        /// C#'s 0, which is also their unpack fallback. A fresh row and a row from an empty reply
        /// therefore match field for field.
        /// </summary>
        public jy_oexchangebizfixedincomeconfirm()
        {
            _report_code = "";
            _linkman = "";
            _phone_no = "";
            _engaged_no = "";
            _rival_seat = "";
            _rival_tradercode = "";
            _deal_no = "";
            _third_remark = "";
            _invest_type = ' ';
        }
    }
}

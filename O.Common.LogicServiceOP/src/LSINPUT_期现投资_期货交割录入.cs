/*
 * Carries one input row for the futures delivery entry service and writes it onto a T2 packer.
 * PackRowHeader declares eighteen typed columns, and PackRow then appends eighteen values in the
 * same order, so a caller packs the header first and then the row. The value at each position must
 * match the column at that position. String properties go through CheckString with the same
 * maximum length the header gives their column, and the constructor fills the char and string
 * fields with defaults.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资-期货交割录入 输入参数模型
    /// </summary>
    public class LSINPUT_期现投资_期货交割录入 : LSParamBase
    {
        private int _settle_begin_date;
        private int _settle_date;
        private int _fund_id;
        private int _asset_id;
        private int _combi_id;
        private int _capital_account_id;
        /// <summary>
        /// Declared as a double column with size arguments 20 and 4. The prices use 20 and 12, and
        /// the two money fields use 18 and 2.
        /// </summary>
        private double _settle_amount;
        /// <summary>
        /// Single-character code. The constructor sets it to a space, so an unset value is not the
        /// char default '\0'.
        /// </summary>
        private char _settle_type;
        private double _settle_price;
        private double _open_position_price;
        private char _invest_type;
        private string _report_code;
        private int _market_no;
        private double _futures_settle_deposit;
        private double _biz_balance;
        private char _position_type;
        private string _receipt_no;
        private string _stockholder_id;

        public int SettleBeginDate
        {
            get => _settle_begin_date;
            set => _settle_begin_date = value;
        }

        public int SettleDate
        {
            get => _settle_date;
            set => _settle_date = value;
        }

        public int FundId
        {
            get => _fund_id;
            set => _fund_id = value;
        }

        public int AssetId
        {
            get => _asset_id;
            set => _asset_id = value;
        }

        public int CombiId
        {
            get => _combi_id;
            set => _combi_id = value;
        }

        public int CapitalAccountId
        {
            get => _capital_account_id;
            set => _capital_account_id = value;
        }

        public double SettleAmount
        {
            get => _settle_amount;
            set => _settle_amount = value;
        }

        public char SettleType
        {
            get => _settle_type;
            set => _settle_type = value;
        }

        public double SettlePrice
        {
            get => _settle_price;
            set => _settle_price = value;
        }

        public double OpenPositionPrice
        {
            get => _open_position_price;
            set => _open_position_price = value;
        }

        public char InvestType
        {
            get => _invest_type;
            set => _invest_type = value;
        }

        public string ReportCode
        {
            get => _report_code;
            set
            {
                // The limit of 32 equals the REPORT_CODE width in PackRowHeader. The value is
                // passed by ref, so the stored string is whatever CheckString leaves in it.
                CheckString(ref value, "ReportCode", 32); _report_code = value;
            }
        }

        public int MarketNo
        {
            get => _market_no;
            set => _market_no = value;
        }

        public double FuturesSettleDeposit
        {
            get => _futures_settle_deposit;
            set => _futures_settle_deposit = value;
        }

        public double BizBalance
        {
            get => _biz_balance;
            set => _biz_balance = value;
        }

        public char PositionType
        {
            get => _position_type;
            set => _position_type = value;
        }

        public string ReceiptNo
        {
            get => _receipt_no;
            set
            {
                // Uses a 64-character limit, matching RECEIPT_NO in the header.
                CheckString(ref value, "ReceiptNo", 64); _receipt_no = value;
            }
        }

        public string StockholderId
        {
            get => _stockholder_id;
            set
            {
                // The limit of 20 matches the STOCKHOLDER_ID column width.
                CheckString(ref value, "StockholderId", 20); _stockholder_id = value;
            }
        }

        /// <summary>
        /// 打包表头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The column order here defines the row layout. PackRow must append values in exactly
            // this order and with matching types, so a new field has to be inserted at the same
            // position in both methods.
            pack.AddFieldInt("SETTLE_BEGIN_DATE");
            pack.AddFieldInt("SETTLE_DATE");
            pack.AddFieldInt("FUND_ID");
            pack.AddFieldInt("ASSET_ID");
            pack.AddFieldInt("COMBI_ID");
            pack.AddFieldInt("CAPITAL_ACCOUNT_ID");
            pack.AddFieldDouble("SETTLE_AMOUNT", 20, 4);
            pack.AddFieldChar("SETTLE_TYPE");
            pack.AddFieldDouble("SETTLE_PRICE", 20, 12);
            pack.AddFieldDouble("OPEN_POSITION_PRICE", 20, 12);
            pack.AddFieldChar("INVEST_TYPE");
            pack.AddFieldStr("REPORT_CODE", 32);
            pack.AddFieldInt("MARKET_NO");
            pack.AddFieldDouble("FUTURES_SETTLE_DEPOSIT", 18, 2);
            pack.AddFieldDouble("BIZ_BALANCE", 18, 2);
            pack.AddFieldChar("POSITION_TYPE");
            pack.AddFieldStr("RECEIPT_NO", 64);
            pack.AddFieldStr("STOCKHOLDER_ID", 20);
        }

        /// <summary>
        /// 打包Row
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // Values are read from the backing fields, not the properties, in header order. A
            // value out of position would land in the wrong column.
            pack.AddValue(_settle_begin_date);
            pack.AddValue(_settle_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_capital_account_id);
            pack.AddValue(_settle_amount);
            pack.AddValue(_settle_type);
            pack.AddValue(_settle_price);
            pack.AddValue(_open_position_price);
            pack.AddValue(_invest_type);
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_futures_settle_deposit);
            pack.AddValue(_biz_balance);
            pack.AddValue(_position_type);
            pack.AddValue(_receipt_no);
            pack.AddValue(_stockholder_id);
        }

        public LSINPUT_期现投资_期货交割录入()
        {
            // Assigns fields directly, so CheckString does not run on these defaults. Chars start
            // as a space and strings as empty, while ints and doubles stay 0.
            _settle_type = ' ';
            _invest_type = ' ';
            _report_code = "";
            _position_type = ' ';
            _receipt_no = "";
            _stockholder_id = "";
        }
    }
}

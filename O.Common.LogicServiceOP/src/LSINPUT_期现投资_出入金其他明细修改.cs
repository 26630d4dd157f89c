/*
 * Holds the input for modifying one other cash in/out detail record. It carries a serial number
 * plus the same nine fields the add input carries. Callers set the properties. PackRowHeader then
 * gives the packer the column layout and PackRow gives it the values, so the two must list the
 * same ten fields in the same order. The string setters pass values through CheckString using the
 * widths the header declares.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.T2;
using O.Common.T2.ConvertableTypes;

namespace O.Common.LogicServiceOP
{
    //期现投资_出入金其他明细修改输入参数结构
    public class LSINPUT_期现投资_出入金其他明细修改 : LSParamBase
    {
        ///流水号
        private int _serial_no;
        //流水号属性
        public int SerialNo
        {
            get { return _serial_no; }
            set
            {
                _serial_no = value;
            }
        }

        ///资金账户ID
        private int _capital_account_id;
        //资金账户ID属性
        public int CapitalAccountId
        {
            get { return _capital_account_id; }
            set
            {
                _capital_account_id = value;
            }
        }

        ///发生日期
        private int _business_date;
        //发生日期属性
        public int BusinessDate
        {
            get { return _business_date; }
            set
            {
                _business_date = value;
            }
        }

        ///出入金标记
        private char _inout_balance_flag;
        //出入金标记属性
        public char InoutBalanceFlag
        {
            get { return _inout_balance_flag; }
            set
            {
                _inout_balance_flag = value;
            }
        }

        ///品种ID
        private int _future_kind_id;
        //品种ID属性
        public int FutureKindId
        {
            get { return _future_kind_id; }
            set
            {
                _future_kind_id = value;
            }
        }

        ///币种
        private string _currency_no;
        //币种属性
        public string CurrencyNo
        {
            get { return _currency_no; }
            set
            {
                // CheckString gets the value by ref, with the column name and the width 3 that
                // PackRowHeader declares for currency_no, so whatever it leaves in value is what
                // gets stored. Keep this width in step with the header.
                CheckString(ref value, "currency_no", 3);
                _currency_no = value;
            }
        }

        ///其他发生额
        private double _occur_balance;
        //其他发生额属性
        public double OccurBalance
        {
            get { return _occur_balance; }
            set
            {
                _occur_balance = value;
            }
        }

        ///资金增减类型
        private char _cash_add_type;
        //资金增减类型属性
        public char CashAddType
        {
            get { return _cash_add_type; }
            set
            {
                _cash_add_type = value;
            }
        }

        ///科目号
        private int _subject_no;
        //科目号属性
        public int SubjectNo
        {
            get { return _subject_no; }
            set
            {
                _subject_no = value;
            }
        }

        ///备注
        private string _remark;
        //备注属性
        public string Remark
        {
            get { return _remark; }
            set
            {
                // Same pattern as CurrencyNo, with the 256 width that the header declares for
                // remark.
                CheckString(ref value, "remark", 256);
                _remark = value;
            }
        }


        //Head头上传方法
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the column names, types and widths. PackRow must add values in exactly this
            // order, because AddValue takes no field name.
            pack.AddFieldInt("serial_no");		//流水号
            pack.AddFieldInt("capital_account_id");		//资金账户ID
            pack.AddFieldInt("business_date");		//发生日期
            pack.AddFieldChar("inout_balance_flag");		//出入金标记
            pack.AddFieldInt("future_kind_id");		//品种ID
            pack.AddFieldStr("currency_no", 3);		//币种
            // occur_balance is declared as a double column with the arguments 18 and 2, while the
            // property itself accepts any double.
            pack.AddFieldDouble("occur_balance", 18, 2);		//其他发生额
            pack.AddFieldChar("cash_add_type");		//资金增减类型
            pack.AddFieldInt("subject_no");		//科目号
            pack.AddFieldStr("remark", 256);		//备注
        }

        //大量上传方法
        public override void PackRow(IT2Packer pack)
        {
            // Values match header columns only by position, so adding, removing or reordering a
            // field here needs the same change in PackRowHeader.
            pack.AddValue(_serial_no);		//流水号
            pack.AddValue(_capital_account_id);		//资金账户ID
            pack.AddValue(_business_date);		//发生日期
            pack.AddValue(_inout_balance_flag);		//出入金标记
            pack.AddValue(_future_kind_id);		//品种ID
            pack.AddValue(_currency_no);		//币种
            pack.AddValue(_occur_balance);		//其他发生额
            pack.AddValue(_cash_add_type);		//资金增减类型
            pack.AddValue(_subject_no);		//科目号
            pack.AddValue(_remark);		//备注
        }

        public LSINPUT_期现投资_出入金其他明细修改()
        {
            // Char fields start as a space and strings as empty text, not '\0' and null, so an
            // instance packed without setting them still sends these values. Int and double fields
            // stay 0.
            _inout_balance_flag = ' ';
            _currency_no = "";
            _cash_add_type = ' ';
            _remark = "";
        }
    }
}

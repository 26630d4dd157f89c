/*
 * Carries one row of a rate query result over a T2 message, with six values from a sequence number
 * to a yearly rate held in plain fields behind properties. The sender writes the column list once
 * with PackRowHeader and then calls PackRow once per record. A receiver fills an instance through
 * UnpackRow, which looks values up by field name rather than by position.
 */
using HSUCF.Communication;
using HSUCF.Core.TypeDef;
using O.Common.T2;

namespace O.Common.LogicServiceOP {
    public class jy_oprofitexchange_rateqry : LSParamBase {
        #region Members

        private int _rate_no;
        /// <summary>
        /// 序号
        /// </summary>
        public int RateNo {
            get { return _rate_no; }
            set { _rate_no = value; }
        }

        private int _fund_id;
        /// <summary>
        /// 单元编码
        /// </summary>
        public int FundId {
            get { return _fund_id; }
            set { _fund_id = value; }
        }

        private char _owner_rate_type;
        /// <summary>
        /// 收费方式，J净值比例、Z总资产比例、D每日固定收费
        /// </summary>
        public char OwnerRateType {
            get { return _owner_rate_type; }
            set { _owner_rate_type = value; }
        }

        private int _effective_date;
        /// <summary>
        /// 生效日期
        /// </summary>
        public int EffectiveDate {
            get { return _effective_date; }
            set { _effective_date = value; }
        }

        private int _expire_date;
        /// <summary>
        /// 失效日期
        /// </summary>
        public int ExpireDate {
            get { return _expire_date; }
            set { _expire_date = value; }
        }

        private double _year_rate;
        /// <summary>
        /// 费率
        /// </summary>
        public double YearRate {
            get { return _year_rate; }
            set { _year_rate = value; }
        }
        /// <summary>
        /// Declares the columns in the same order in which PackRow appends values, so the two lists
        /// must be edited together. The RateNo property travels under the SEQ_NO field name.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack) {
            pack.AddFieldInt(HsucfStr.SEQ_NO); // int 序号
            pack.AddFieldInt(HsucfStr.FUND_ID); // int 单元编码
            pack.AddFieldChar(HsucfStr.OWNER_RATE_TYPE); // char 针对管理人的费率方式，J净值比率、Z总资产比率、D每日固定收费
            pack.AddFieldInt(HsucfStr.EFFECTIVE_DATE); // int 生效日期
            pack.AddFieldInt(HsucfStr.EXPIRE_DATE); // int 失效日期
            pack.AddFieldDouble(HsucfStr.YEAR_RATE, 15, 8); // double 年化费率%
        }

        /// <summary>
        /// Values carry no names, so each one lands in the column at the same index in the header.
        /// Swapping two lines here would silently move data between columns.
        /// </summary>
        public override void PackRow(IT2Packer pack) {
            pack.AddValue(_rate_no);
            pack.AddValue(_fund_id);
            pack.AddValue(_owner_rate_type);
            pack.AddValue(_effective_date);
            pack.AddValue(_expire_date);
            pack.AddValue(_year_rate);
        }

        /// <summary>
        /// A field absent from the message takes the given default: 0 for numbers, and for the rate
        /// type a space, which is the same space the constructor sets.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack) {
            _rate_no = unpack.GetInt(HsucfStr.SEQ_NO, 0);
            _fund_id = unpack.GetInt(HsucfStr.FUND_ID, 0);
            _owner_rate_type = unpack.GetChar(HsucfStr.OWNER_RATE_TYPE, ' ');
            _effective_date = unpack.GetInt(HsucfStr.EFFECTIVE_DATE, 0);
            _expire_date = unpack.GetInt(HsucfStr.EXPIRE_DATE, 0);
            _year_rate = unpack.GetDouble(HsucfStr.YEAR_RATE, 0);
        }
        #endregion
		#region 构造函数

		public jy_oprofitexchange_rateqry() {
            _owner_rate_type = ' ';
		}

		#endregion
	}
}

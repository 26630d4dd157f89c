/*
 * Holds the input of the structured-product top-up call: fund, top-up amount, a one-character mode
 * flag, capital account and remark. PackRowHeader declares five columns and PackRow adds the
 * values in that same positional order. Only the remark setter enforces a length, matching its
 * 256-wide column.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输入参数: 证券投资管理服务.结构化产品补仓.输入参数
    /// </summary>
    public class LSINPUT_证券投资管理_结构化产品补仓 : LSParamBase
    {
        private int _fund_id;
        private double _deal_baldebt;
        /// <summary>
        /// A single character, packed as a char column. The constructor gives it a space rather
        /// than the default '\0'.
        /// </summary>
        private char _adjust_flag;
        private int _capital_account_id;
        private string _remark;

        /// <summary>
        /// 组合ID【套账主体】
        /// </summary>
        public int FundId
        {
            get { return _fund_id; }
            set
            {
                _fund_id = value;
            }
        }

        /// <summary>
        /// 补仓金额
        /// </summary>
        public double DealBaldebt
        {
            get { return _deal_baldebt; }
            set
            {
                _deal_baldebt = value;
            }
        }

        /// <summary>
        /// 补仓方式
        /// </summary>
        public char AdjustFlag
        {
            get { return _adjust_flag; }
            set
            {
                _adjust_flag = value;
            }
        }

        /// <summary>
        /// 资金账户ID【资金账户】
        /// </summary>
        public int CapitalAccountId
        {
            get { return _capital_account_id; }
            set
            {
                _capital_account_id = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set
            {
                // The limit 256 equals the REMARK width declared in PackRowHeader.
                CheckString(ref value, "备注", 256);
                _remark = value;
            }
        }

        #region 申明变量
        #endregion 申明变量

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("FUNDID");
            pack.AddFieldDouble("DEALBALDEBT",18,2);
            // ADJUSTFLAG is the one char column in this service's input.
            pack.AddFieldChar("ADJUSTFLAG");
            pack.AddFieldInt("CAPITALACCOUNTID");
            pack.AddFieldStr("REMARK",256);
        }

        /// <summary>
        /// Order must mirror PackRowHeader: FUNDID, DEALBALDEBT, ADJUSTFLAG, CAPITALACCOUNTID,
        /// REMARK.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_deal_baldebt);
            pack.AddValue(_adjust_flag);
            pack.AddValue(_capital_account_id);
            pack.AddValue(_remark);
        }




        //构造函数   
        public LSINPUT_证券投资管理_结构化产品补仓()
        {
            InitParam();
            // An unset flag therefore packs as a space instead of the null character '\0'. The
            // remark starts empty, so it never packs as null unless a caller assigns null.
            _adjust_flag = ' ';
            _remark = "";
        }
    }
}

/*
 * Bundles the four values passed on when an interest rate swap deal is reversed: deal number,
 * reversal amount, contract number and counterparty. One constructor copies them from an execute
 * view model; the other leaves them to be set one by one.
 */
namespace O.BizControl.Bank
{
    /// <summary>
    /// 类说明：利率互换冲销所传入的参数类
    /// </summary>
    public class IrsReverseInParam
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">利率互换的审核冲销视图模型</param>
        public IrsReverseInParam(IrsReverseExecuteViewModel model)
        {
            // Each value is copied once here, so later edits to the view model do not reach this
            // object. A null model throws NullReferenceException on this first read.
            DealNo = model.DealNo;
            NotionalPrincipalBalance = model.NotionalPrincipalBalance;
            ContraContactNo = model.ContraContactNo;
            // The source property is named IrsContraRivalNo while this one is IrsContraRivalId;
            // the value is assigned straight across.
            IrsContraRivalId = model.IrsContraRivalNo;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public IrsReverseInParam()
        { }


        /// <summary>
        /// After the empty constructor the two ints and the double start at 0 and the contract
        /// number at null until set.
        /// </summary>
        private int irsContraRivalId;
        /// <summary>
        /// 冲销对手方
        /// </summary>
        public int IrsContraRivalId
        {
            get { return irsContraRivalId; }
            set { irsContraRivalId = value; }
        }

        private double notionalPrincipalBalance;
        /// <summary>
        /// 冲销金额
        /// </summary>
        public double NotionalPrincipalBalance
        {
            get { return notionalPrincipalBalance; }
            set { notionalPrincipalBalance = value; }
        }

        private int dealNo;
        /// <summary>
        /// 成交编号
        /// </summary>
        public int DealNo
        {
            get { return dealNo; }
            set { dealNo = value; }
        }

        private string contraContactNo;
        /// <summary>
        /// 合约编号
        /// </summary>
        public string ContraContactNo
        {
            get { return contraContactNo; }
            set { contraContactNo = value; }
        }
    }
}

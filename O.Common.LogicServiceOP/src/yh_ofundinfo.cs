using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// A fund's unit net value and share.
    /// </summary>
    public class yh_ofundinfo : LSParamBase
    {
        private int _fund_id;
        private double _nav;
        private double _fund_share;

        /// <summary>
        /// 属性：产品序号
        /// </summary>
        public int FundId
        {
            get {return _fund_id;}
            set {_fund_id = value;}
        }

        /// <summary>
        /// 属性：单位净值
        /// </summary>
        public double Nav
        {
            get {return _nav;}
            set {_nav = value;}
        }

        /// <summary>
        /// 属性：产品份额
        /// </summary>
        public double FundShare
        {
            get {return _fund_share;}
            set {_fund_share = value;}
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, 0.0, '\0' or an empty string.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id");
            _nav = unpack.GetDouble("nav");
            _fund_share = unpack.GetDouble("fund_share");
        }
    }
}

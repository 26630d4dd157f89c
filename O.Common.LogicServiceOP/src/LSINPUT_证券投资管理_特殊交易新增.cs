/*
 * Holds the input of the add-special-trade call: nine values set through properties and written to
 * a T2 packer as one row. PackRowHeader declares the column layout and PackRow emits the matching
 * values. AddValue carries no field name, so both methods must list the fields in the same order.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输入参数: 证券投资管理服务.特殊交易新增.输入参数
    /// </summary>
    public class LSINPUT_证券投资管理_特殊交易新增 : LSParamBase
    {
        private int _business_date;
        private int _fund_id;
        private int _asset_id;
        private int _market_no;
        private string _report_code;
        private int _entrust_direction;
        private double _total_cost;
        private double _deal_amount;
        private string _remark;

        /// <summary>
        /// 本地操作日期【业务日期】
        /// </summary>
        public int BusinessDate
        {
            get { return _business_date; }
            set
            {
                _business_date = value;
            }
        }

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
        /// 证券ID【标的证券】
        /// </summary>
        public int AssetId
        {
            get { return _asset_id; }
            set
            {
                _asset_id = value;
            }
        }

        /// <summary>
        /// 交易市场代码【交易市场】
        /// </summary>
        public int MarketNo
        {
            get { return _market_no; }
            set
            {
                _market_no = value;
            }
        }

        /// <summary>
        /// 申报代码
        /// </summary>
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // The limit 32 equals the REPORTCODE width declared in PackRowHeader. The value is
                // passed by ref, so CheckString may alter it before it is stored.
                CheckString(ref value, "申报代码", 32);
                _report_code = value;
            }
        }

        /// <summary>
        /// 委托方向【委托方向】
        /// </summary>
        public int EntrustDirection
        {
            get { return _entrust_direction; }
            set
            {
                _entrust_direction = value;
            }
        }

        /// <summary>
        /// 总成本【总成本】
        /// </summary>
        public double TotalCost
        {
            get { return _total_cost; }
            set
            {
                _total_cost = value;
            }
        }

        /// <summary>
        /// 清算金额【清算金额】
        /// </summary>
        public double DealAmount
        {
            get { return _deal_amount; }
            set
            {
                _deal_amount = value;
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

        /// <summary>
        /// Declares the nine columns with their types and sizes: 32 and 256 for the strings, and
        /// length/scale 18,2 for TOTALCOST and 20,4 for DEALAMOUNT.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("BUSINESSDATE");
            pack.AddFieldInt("FUNDID");
            pack.AddFieldInt("ASSETID");
            pack.AddFieldInt("MARKETNO");
            pack.AddFieldStr("REPORTCODE",32);
            pack.AddFieldInt("ENTRUSTDIRECTION");
            pack.AddFieldDouble("TOTALCOST",18,2);
            pack.AddFieldDouble("DEALAMOUNT",20,4);
            pack.AddFieldStr("REMARK",256);
        }

        /// <summary>
        /// Values are matched to header columns only by position. Each AddValue here must sit at
        /// the same index as its field in PackRowHeader, so any new property has to be added to
        /// both methods in the same slot.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_business_date);
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_market_no);
            pack.AddValue(_report_code);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_total_cost);
            pack.AddValue(_deal_amount);
            pack.AddValue(_remark);
        }




        //构造函数   
        public LSINPUT_证券投资管理_特殊交易新增()
        {
            // Both strings are set to empty after InitParam, so a caller who never assigns them
            // still packs "" rather than null. Numeric fields keep their zero defaults.
            InitParam();
            _report_code = "";
            _remark = "";
        }
    }
}

/*
 * Input for the cumulative capital cost adjustment: a serial number and a cost value, packed as
 * one row of two columns. The header and the row list them in the same order.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输入参数: 证券投资管理服务.累计资金成本调整.输入参数
    /// </summary>
    public class LSINPUT_证券投资管理_累计资金成本调整 : LSParamBase
    {
        private int _serial_no;
        private double _total_cost;

        /// <summary>
        /// 序号【序号】
        /// </summary>
        public int SerialNo
        {
            get { return _serial_no; }
            set
            {
                _serial_no = value;
            }
        }

        /// <summary>
        /// 累计资金成本
        /// </summary>
        public double TotalCost
        {
            get { return _total_cost; }
            set
            {
                _total_cost = value;
            }
        }

        #region 申明变量
        #endregion 申明变量

        public override void PackRowHeader(IT2Packer pack)
        {
            // TOTALCOST is declared with length 18 and scale 2. PackRow must add SERIALNO and then
            // TOTALCOST, in this same order.
            pack.AddFieldInt("SERIALNO");
            pack.AddFieldDouble("TOTALCOST",18,2);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_serial_no);
            pack.AddValue(_total_cost);
        }




        //构造函数   
        public LSINPUT_证券投资管理_累计资金成本调整()
        {
            InitParam();
        }
    }
}

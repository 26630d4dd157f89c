/*
 * Holds three integer query parameters and writes them as one T2 row. PackRowHeader declares
 * end_date, fund_id and rpt_id as int fields, and PackRow adds the backing values in that same
 * order, so the two methods must change together.
 */
using HSCF=HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class LSINPUT_标准报表_固收产品资产配置查询: LSParamBase
    {

        private int _end_date;

        public int EndDate
        {
            get { return this._end_date; }

            set { this._end_date = value; }
        }
        private int _fund_id;

        public int FundId
        {
            get { return this._fund_id; }

            set { this._fund_id = value; }
        }
        private int _rpt_id;

        public int RptId
        {
            get { return this._rpt_id; }

            set { this._rpt_id = value; }
        }

        public override void PackRowHeader(HSCF.IT2Packer pack)
        {
            pack.AddFieldInt("end_date");
            pack.AddFieldInt("fund_id");
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// The order here mirrors PackRowHeader, and no field names are passed, so the link between
        /// each value and its header column rests on that order alone.
        /// </summary>
        public override void PackRow(HSCF.IT2Packer pack)
        {
            pack.AddValue(this._end_date);
            pack.AddValue(this._fund_id);
            pack.AddValue(this._rpt_id);
        }

        public LSINPUT_标准报表_固收产品资产配置查询()
        {
        }
    }
}

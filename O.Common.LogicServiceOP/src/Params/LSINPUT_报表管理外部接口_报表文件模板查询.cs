/*
 * Input parameters carrying one report id. PackRowHeader declares the int field rpt_id, and
 * PackRow writes RptId as its value, so the header and the row stay in the same order.
 */
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.Public.BizObject;

namespace O.Common.LogicServiceOP.Params
{
    public class LSINPUT_报表管理外部接口_报表文件模板查询 : LSParamBase
    {
        private int _rpt_id;

        /// <summary>
        /// 输入参数 - 报表编码
        /// </summary>
        public int RptId
        {
            get { return _rpt_id; }
            set { _rpt_id = value; }
        }

        /// <summary>
        /// 打包调用参数 - 行头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("rpt_id");
        }

        /// <summary>
        /// 打包调用参数 - 记录
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            // If RptId was never set, zero is sent, since that is the int default.
            pack.AddValue(_rpt_id);
        }
    }
}

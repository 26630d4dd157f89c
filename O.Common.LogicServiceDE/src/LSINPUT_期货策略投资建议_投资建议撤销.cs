/*
 * Input parameters for LS_期货策略投资建议_投资建议撤销. They are sent as one raw field holding the list of
 * jy_oadvise_adviseid records, and PackRowHeader and PackRow must declare and write that field in
 * the same order.
 */
using System.Collections.Generic;

using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_投资建议撤销的输入参数类。
    /// 功能描述：期货需方撤销投资建议全部内容，并将第三方自动化生成或人工生成的所有委托撤销。
    /// 创建时间：2013-10-22。
    /// </summary>
    public class LSINPUT_期货策略投资建议_投资建议撤销 : LSParamBase
    {
        // 市场建议唯一编号表。
        private readonly List<jy_oadvise_adviseid> _jy_oadv_serial_no = null;
        /// <summary>
        /// The list exists from construction onward and has no setter, so callers fill it in place.
        /// </summary>
        public List<jy_oadvise_adviseid> JyOadvSerialNo
        {
            get
            {
                return _jy_oadv_serial_no;
            }
        }


        /// <summary>
        /// 打包数据集字段头信息。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_oadv_serial_no", 16000000);
        }

        /// <summary>
        /// 数据打包到数据集。
        /// </summary>
        /// <param name="pack">数据集API接口。</param>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(this._jy_oadv_serial_no));
        }

        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LSINPUT_期货策略投资建议_投资建议撤销()
        {
            // This replaces the null initializer, so PackRow always has a list to pack, which is
            // empty if nothing was added.
            _jy_oadv_serial_no = new List<jy_oadvise_adviseid>();
        }
    }
}

/*
 * Holds the request for service 1401407: one advise id, written to a T2 packer as a single integer
 * field named ADVISE_ID. PackRowHeader declares the field and PackRow adds its value.
 */
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货投资建议_根据投资建议获取策略参数 : LSParamBase
    {
        #region 私有字段
        private int _advise_id;
        #endregion

        #region 公有属性
        public int AdviseId
        {
            get { return _advise_id; }
            set { _advise_id = value; }
        }
        #endregion

        #region 接口方法

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ADVISE_ID");
        }

        /// <summary>
        /// Adds the value in the slot that PackRowHeader declared, so the two methods must keep the
        /// same field order.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_advise_id);
        }
        #endregion

        #region 构造函数
        public LSINPUT_期货投资建议_根据投资建议获取策略参数()
        {
        }
        #endregion
    }
}

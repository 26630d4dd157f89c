/*
 * Holds the request for the 手工批量分发 service: a list of dispense objects sent as one raw field named
 * INSDISPENSE_LIST. PackRowHeader declares the field and PackRow fills it with the output of
 * PackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货指令_手工批量分发 : LSParamBase
    {
        #region 私有字段
        /// <summary>
        /// Readonly and created in the constructor, so it is never null; callers fill it through
        /// the getter.
        /// </summary>
        private readonly List<zl_oinsdispense> _insdispense_list;
        #endregion

        #region 公有属性
        public List<zl_oinsdispense> InsdispenseList
        { get { return _insdispense_list; } }
        #endregion

        #region 接口方法

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("INSDISPENSE_LIST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(base.PackBizObjectList(_insdispense_list));
        }
        #endregion

        #region 构造函数
        public LSINPUT_期货指令_手工批量分发()
        {
            _insdispense_list = new List<zl_oinsdispense>();
        }
        #endregion
    }
}

/*
 * Holds the request for the 指令查看状态更新 service: a list of new-flag objects sent as one raw field
 * named INSNEWFLAG_LIST. PackRowHeader declares that field and PackRow fills it with the output of
 * PackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货指令_指令查看状态更新 : LSParamBase
    {
        #region 私有字段
        /// <summary>
        /// Readonly and created in the constructor, so it is never null; callers add items through
        /// the getter.
        /// </summary>
        private readonly List<zl_oinsnewflag> _insnewflag_list;
        #endregion

        #region 公有属性
        public List<zl_oinsnewflag> InsnewflagList
        { get { return _insnewflag_list; } }
        #endregion

        #region 接口方法

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("INSNEWFLAG_LIST", 16000000);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(base.PackBizObjectList(_insnewflag_list));
        }
        #endregion

        #region 构造函数
        public LSINPUT_期货指令_指令查看状态更新()
        {
            _insnewflag_list = new List<zl_oinsnewflag>();
        }
        #endregion
    }
}

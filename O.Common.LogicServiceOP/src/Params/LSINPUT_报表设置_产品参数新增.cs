/*
 * Input parameters holding a list of pub_orptfundparam objects filled through ParamList. The
 * header declares one raw field, param_list, and the row packs the whole list into it as one
 * value.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public.BizObject;

namespace O.Common.LogicServiceOP.Params
{
    public class LSINPUT_报表设置_产品参数新增 : LSParamBase
    {
        private readonly List<pub_orptfundparam> _param_list;

        public LSINPUT_报表设置_产品参数新增()
        {
            // The list is created once in a readonly field, so callers add items to it rather than
            // assign a new list.
            _param_list = new List<pub_orptfundparam>();
        }

        /// <summary>
        /// 输入参数 - 参数集
        /// </summary>
        public List<pub_orptfundparam> ParamList
        {
            get { return _param_list; }
        }

        /// <summary>
        /// 打包调用参数 - 行头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("param_list", 16000000);
        }

        /// <summary>
        /// 打包调用参数 - 记录
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_param_list));
        }
    }
}

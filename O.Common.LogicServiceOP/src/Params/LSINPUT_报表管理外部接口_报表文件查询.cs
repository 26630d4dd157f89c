/*
 * Input parameters holding a list of yh_orptmodelfile objects that callers fill through Rows.
 * PackRowHeader declares one raw field, and PackRow writes the whole list into it as a single
 * value.
 */
using HSUCF.Communication;
using O.Common.Public.BizObject;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP.Params
{
    public class LSINPUT_报表管理外部接口_报表文件查询 : LSParamBase
    {
        private readonly List<yh_orptmodelfile> _rows;

        public LSINPUT_报表管理外部接口_报表文件查询()
        {
            _rows = new List<yh_orptmodelfile>();
        }

        /// <summary>
        /// - 结果模型
        /// </summary>
        public List<yh_orptmodelfile> Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// 打包调用参数 - 行头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            // One raw field declared with width 16000000 carries the packed list, and PackRow
            // supplies its single value.
            pack.AddFieldRaw("rows", 16000000);
        }

        /// <summary>
        /// 打包调用参数 - 记录
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_rows));
        }
    }
}

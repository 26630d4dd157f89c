/*
 * Output parameters holding one list of yh_orptfile objects. UnpackRow takes the raw optfile field
 * of the returned row and passes it to UnpackBizObjectList together with the list behind
 * OptfileList.
 */
using HSUCF.Communication;
using O.Common.Public.BizObject;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP.Params
{
    public class LSOUTPUT_报表管理外部接口_报表文件模板查询 : LSParamBase
    {
        private readonly List<yh_orptfile> _optfile_list;

        public LSOUTPUT_报表管理外部接口_报表文件模板查询()
        {
            // The list is created here, so OptfileList is never null.
            _optfile_list = new List<yh_orptfile>();
        }

        /// <summary>
        /// - 文件模板表
        /// </summary>
        public List<yh_orptfile> OptfileList
        {
            get { return _optfile_list; }
        }

        /// <summary>
        /// 解包返回值 - 记录
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("optfile"), _optfile_list);
        }
    }
}

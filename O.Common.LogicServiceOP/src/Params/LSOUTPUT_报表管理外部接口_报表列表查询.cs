/*
 * Output parameters made of four lists of business objects, each created empty in the constructor
 * and exposed through a getter. UnpackRow reads four raw fields from the returned row and passes
 * each to UnpackBizObjectList together with its matching list.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.Public.BizObject;

namespace O.Common.LogicServiceOP.Params
{
    public class LSOUTPUT_报表管理外部接口_报表列表查询 : LSParamBase
    {
        private readonly List<yh_orptconfig> _rptconfig_list;
        private readonly List<pub_opubrptconfig> _opubrptconfig_list;
        private readonly List<pub_orptmodelfunc> _orptmodelfunc_list;
        private readonly List<yh_orptfile> _optfile_list;

        public LSOUTPUT_报表管理外部接口_报表列表查询()
        {
            // The lists are created here, so the getters never return null, even before UnpackRow
            // runs.
            _rptconfig_list = new List<yh_orptconfig>();
            _opubrptconfig_list = new List<pub_opubrptconfig>();
            _orptmodelfunc_list = new List<pub_orptmodelfunc>();
            _optfile_list = new List<yh_orptfile>();
        }

        /// <summary>
        /// - 报表查询
        /// </summary>
        public List<yh_orptconfig> RptconfigList
        {
            get { return _rptconfig_list; }
        }

        /// <summary>
        /// - 报表设置结果集
        /// </summary>
        public List<pub_opubrptconfig> OpubrptconfigList
        {
            get { return _opubrptconfig_list; }
        }

        /// <summary>
        /// - 结果模型
        /// </summary>
        public List<pub_orptmodelfunc> OrptmodelfuncList
        {
            get { return _orptmodelfunc_list; }
        }

        /// <summary>
        /// - 文件模板表
        /// </summary>
        public List<yh_orptfile> OptfileList
        {
            get { return _optfile_list; }
        }

        /// <summary>
        /// Wire names differ from the property names: rptconfig pairs with RptconfigList,
        /// opubrptconfig with OpubrptconfigList, orptmodelfunc with OrptmodelfuncList and optfile
        /// with OptfileList, read in the order the lists are declared.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            UnpackBizObjectList(unpack.GetRaw("rptconfig"), _rptconfig_list);
            UnpackBizObjectList(unpack.GetRaw("opubrptconfig"), _opubrptconfig_list);
            UnpackBizObjectList(unpack.GetRaw("orptmodelfunc"), _orptmodelfunc_list);
            UnpackBizObjectList(unpack.GetRaw("optfile"), _optfile_list);
        }
    }
}

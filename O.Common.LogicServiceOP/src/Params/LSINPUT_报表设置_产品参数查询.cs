/*
 * Input parameters for a query made of a type code, two length-checked strings and a list of
 * pub_orptfundparam objects. PackRowHeader declares four fields, and PackRow writes the four
 * values in the same order, with the list packed into one raw value. The header and the row must
 * match field by field, so a new property needs an entry in both methods at the same position.
 */
using System;
using System.Collections.Generic;
using HSUCF.Communication;
using HSUCF.Core.Communication;
using O.Common.Public.BizObject;

namespace O.Common.LogicServiceOP.Params
{
    public class LSINPUT_报表设置_产品参数查询 : LSParamBase
    {
        private int _type;
        private string _fund_id_list;
        private string _param_list;
        private readonly List<pub_orptfundparam> _fund_param_list;

        public LSINPUT_报表设置_产品参数查询()
        {
            // Strings start empty rather than null, so an unset string is packed as an empty
            // string.
            _fund_id_list = "";
            _param_list = "";
            _fund_param_list = new List<pub_orptfundparam>();
        }

        /// <summary>
        /// 输入参数 - 查询方式
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 输入参数 - 产品列表
        /// </summary>
        public string FundIdList
        {
            get { return _fund_id_list; }
            set
            {
                // The check uses 4000, the same width PackRowHeader gives FundIdList.
                CheckString(ref value, "FundIdList", 4000);
                _fund_id_list = value;
            }
        }

        /// <summary>
        /// 输入参数 - 参数列表
        /// </summary>
        public string ParamList
        {
            get { return _param_list; }
            set
            {
                // The value is checked against 1024, the width of param_list in the header; the
                // name passed here is param_list, not ParamList.
                CheckString(ref value, "param_list", 1024);
                _param_list = value;
            }
        }

        /// <summary>
        /// 参数名与参数列表
        /// </summary>
        public List<pub_orptfundparam> FundParamList
        {
            get { return _fund_param_list; }
        }

        /// <summary>
        /// 打包调用参数 - 行头
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("type");
            pack.AddFieldStr("FundIdList", 4000);
            pack.AddFieldStr("param_list", 1024);
            pack.AddFieldRaw("FundParamList", 16000000);
        }

        /// <summary>
        /// 打包调用参数 - 记录
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_type);
            pack.AddValue(_fund_id_list);
            pack.AddValue(_param_list);
            pack.AddValue(PackBizObjectList(_fund_param_list));
        }
    }
}

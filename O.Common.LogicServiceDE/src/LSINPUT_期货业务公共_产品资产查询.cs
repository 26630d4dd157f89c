/*
 * Holds the request for function 1401040 and writes it to an IT2Packer as one row. PackRowHeader
 * declares three fields and PackRow adds values in that same order, so the two must change
 * together.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货业务公共_产品资产查询 : LSParamBase
    {
        /// <summary>
        /// Readonly and built in the constructor, so callers add items through the getter instead
        /// of assigning a list.
        /// </summary>
        private readonly List<jy_obizqueryfundqryin> _jy_obizquery_fundasset_qry_in;
        public List<jy_obizqueryfundqryin> JyObizqueryFundassetQryIn { get { return _jy_obizquery_fundasset_qry_in; } }

        private int _request_num;
        public int RequestNum { get { return _request_num; } set { _request_num = value; } }

        private string _position_str;
        public string PositionStr
        {
            get { return _position_str; }
            set
            {
                // The value goes by ref to CheckString with limit 128 before it is stored.
                CheckString(ref value, "position_str", 128);
                _position_str = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_obizquery_fundasset_qry_in", 0x00F42400); // 16000000
            pack.AddFieldInt("request_num");
            pack.AddFieldStr("position_str", 128);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_obizquery_fundasset_qry_in));
            pack.AddValue(_request_num);
            pack.AddValue(_position_str);
        }

        public LSINPUT_期货业务公共_产品资产查询()
        {
            _jy_obizquery_fundasset_qry_in = new List<jy_obizqueryfundqryin>();
            _position_str = "";
        }
    }
}

/*
 * Holds the request for function 1401041 and writes it to an IT2Packer as one row. PackRowHeader
 * declares three fields and PackRow adds values in the same order, so moving a field means editing
 * both.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LSINPUT_期货业务公共_单元资产查询 : LSParamBase
    {
        /// <summary>
        /// Readonly list built in the constructor; callers fill it through the getter, and PackRow
        /// packs all of it into one raw field.
        /// </summary>
        private readonly List<jy_obizqueryfuturesqryin> _jy_obizquery_assetasset_qry_in;
        public List<jy_obizqueryfuturesqryin> JyObizqueryAssetassetQryIn { get { return _jy_obizquery_assetasset_qry_in; } }

        private int _request_num;
        public int RequestNum { get { return _request_num; } set { _request_num = value; } }

        private string _position_str;
        public string PositionStr
        {
            get { return _position_str; }
            set
            {
                CheckString(ref value, "position_str", 128);
                _position_str = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldRaw("jy_obizquery_assetasset_qry_in", 0x00F42400);
            pack.AddFieldInt("request_num");
            pack.AddFieldStr("position_str", 128);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(PackBizObjectList(_jy_obizquery_assetasset_qry_in));
            pack.AddValue(_request_num);
            pack.AddValue(_position_str);
        }

        public LSINPUT_期货业务公共_单元资产查询()
        {
            _jy_obizquery_assetasset_qry_in = new List<jy_obizqueryfuturesqryin>();
            // Starting at an empty string means a fresh request packs "" for position_str rather
            // than null.
            _position_str = "";
        }
    }
}

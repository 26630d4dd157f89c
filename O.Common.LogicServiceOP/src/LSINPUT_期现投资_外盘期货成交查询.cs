/*
 * Carries the five input values for the 期现投资_外盘期货成交查询 service and writes them as one packed row.
 * The three ids and RequestNum are plain ints, and PositionStr goes through CheckString with a
 * width of 128 when set. PackRowHeader and PackRow list the columns and the values in the same
 * order: combi, asset, fund, request count, then position string. LS_期现投资_外盘期货成交查询 uses this class
 * as its input type.
 */
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
    public class LSINPUT_期现投资_外盘期货成交查询 : LSParamBase
    {
        //组合标识                         
        private int _combi_id;
        public int CombiId
        {
            get
            {
                return _combi_id;
            }
            set
            {
                _combi_id = value;
            }
        }

        //资产组标识
        private int _asset_id;
        public int AssetId
        {
            get
            {
                return _asset_id;
            }
            set
            {
                _asset_id = value;
            }
        }

        //组合编号
        private int _fund_id;
        public int FundId
        {
            get
            {
                return _fund_id;
            }
            set
            {
                _fund_id = value;
            }
        }

        //定位请求数量
        private int _request_num;
        public int RequestNum
        {
            get
            {
                return _request_num;
            }
            set
            {
                _request_num = value;
            }
        }

        //定位串
        private string _position_str;
        public string PositionStr
        {
            get
            {
                return _position_str;
            }
            set
            {
                // The 128 passed here is the same width that PackRowHeader gives this column.
                CheckString(ref value, ProtectedStrings.Get(13202), 128);
                _position_str = value;
            }
        }



        //打包行头
        override public void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {
            // The column order differs from the 录入 input row and starts with the combi id, but the
            // three id columns use the same keys as that row.
            pack.AddFieldInt(ProtectedStrings.Get(11926));
            pack.AddFieldInt(ProtectedStrings.Get(96));
            pack.AddFieldInt(ProtectedStrings.Get(78));
            pack.AddFieldInt(ProtectedStrings.Get(26466));
            pack.AddFieldStr(ProtectedStrings.Get(13202), 128);
        }
        //打包行
        override public void PackRow(HSUCF.Communication.IT2Packer pack)
        {
            pack.AddValue(_combi_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_fund_id);
            pack.AddValue(_request_num);
            pack.AddValue(_position_str);
        }

        #region Constructors

        public LSINPUT_期现投资_外盘期货成交查询()
        {
            RuntimeGuard.Initialize();
            // Only PositionStr needs a default, so an unset query packs zeros for the ids and
            // RequestNum and an empty position string.
            _position_str = "";
        }

        #endregion
    }
}

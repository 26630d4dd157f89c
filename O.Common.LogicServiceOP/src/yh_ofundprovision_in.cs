/*
 * Wraps a single fund id as a one-field T2 row: PackRowHeader declares the int field, PackRow
 * writes it, and UnpackRow reads it back by the same name with 0 as the default.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_ofundprovision_in : LSParamBase
    {
        //基金编号
        private int _fund_id;
        public int FundId
        {
            get { return _fund_id; }
            set
            {
                _fund_id = value;
            }
        }
        
        //封包包头
        public override void PackRowHeader( IT2Packer pack )
        {
            pack.AddFieldInt( "79ulx52c2" );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_fund_id);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            _fund_id = unpack.GetInt( "79ulx52c2", 0 );
        }
    }
}

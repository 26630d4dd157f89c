/*
 * Returns the outcome of a provision setting as one T2 row: a fund id, a process flag and a
 * message of up to 4000 characters. Its field names, sizes and defaults match
 * yh_ofundprovision_out field for field.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_ofundprovisionset_out : LSParamBase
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
        
        //处理标志
        private char _process_flag = ' ';
        public char ProcessFlag
        {
            get { return _process_flag; }
            set
            {
                _process_flag = value;
            }
        }
        
        //消息
        private string _message = "";
        public string Message
        {
            get { return _message; }
            set
            {
                // The 4000 passed to CheckString matches the string size declared in
                // PackRowHeader. The value is passed by ref, so it may be altered before it is
                // stored.
                CheckString( ref value, "f6783XdpT", 4000 );
                _message = value;
            }
        }
        
        //封包包头
        public override void PackRowHeader( IT2Packer pack )
        {
            pack.AddFieldInt( "79ulx52c2" );
            pack.AddFieldChar( "g678ATpHcI" );
            pack.AddFieldStr( "f6783XdpT", 4000 );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_process_flag);
            pack.AddValue(_message);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            _fund_id = unpack.GetInt( "79ulx52c2", 0 );
            // The flag falls back to a space, which is also its initial value, and the message
            // falls back to an empty string.
            _process_flag = unpack.GetChar( "g678ATpHcI", ' ' );
            _message = unpack.GetStr( "f6783XdpT", "" );
        }
    }
}

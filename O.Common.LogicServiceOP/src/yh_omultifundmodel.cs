/*
 * Carries one T2 row describing a terminal: a company id, a terminal id, a terminal name, an
 * origin string and a broker id. PackRowHeader declares the five fields, PackRow then adds the
 * values in that order, and UnpackRow fills the fields back by name. Both string setters pass
 * their value to CheckString with the same field name and the same 128 size that the header
 * declares, so a change in one place needs the same change in the other.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_omultifundmodel : LSParamBase
    {
        //管理公司编号
        private int _company_id;
        public int CompanyId
        {
            get { return _company_id; }
            set
            {
                _company_id = value;
            }
        }
        
        //柜台终端编号
        private int _terminal_id;
        public int TerminalId
        {
            get { return _terminal_id; }
            set
            {
                _terminal_id = value;
            }
        }
        
        //柜台终端名称
        private string _terminal_name = "";
        public string TerminalName
        {
            get { return _terminal_name; }
            set
            {
                // The value is passed by ref, so CheckString may alter the name before it is
                // stored.
                CheckString( ref value, "hahgCkjdoZ", 128 );
                _terminal_name = value;
            }
        }
        
        //源
        private string _origin = "";
        public string Origin
        {
            get { return _origin; }
            set
            {
                CheckString( ref value, "f6786XaaI", 128 );
                _origin = value;
            }
        }
        
        //线程编号
        private int _broker_id;
        public int BrokerId
        {
            get { return _broker_id; }
            set
            {
                _broker_id = value;
            }
        }
        
        //封包包头
        public override void PackRowHeader( IT2Packer pack )
        {
            // Declares three int fields and two string fields of size 128. The AddValue calls in
            // PackRow must follow this order one for one.
            pack.AddFieldInt( "byz762" );
            pack.AddFieldInt( "hmqlHn4mY" );
            pack.AddFieldStr( "hahgCkjdoZ", 128 );
            pack.AddFieldStr( "f6786XaaI", 128 );
            pack.AddFieldInt( "iry717tot" );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_company_id);
            pack.AddValue(_terminal_id);
            pack.AddValue(_terminal_name);
            pack.AddValue(_origin);
            pack.AddValue(_broker_id);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            _company_id = unpack.GetInt( "byz762", 0 );
            _terminal_id = unpack.GetInt( "hmqlHn4mY", 0 );
            // The strings default to an empty string, which matches their initial values, and the
            // ints default to 0.
            _terminal_name = unpack.GetStr( "hahgCkjdoZ", "" );
            _origin = unpack.GetStr( "f6786XaaI", "" );
            _broker_id = unpack.GetInt( "iry717tot", 0 );
        }
    }
}

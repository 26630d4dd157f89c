/*
 * Carries one row of fund threshold data across a T2 packet: a fund id and four double values. A
 * sender calls PackRowHeader once to declare the fields, then PackRow for each row, so the order
 * of the AddField calls must match the order of the AddValue calls. UnpackRow reads each field
 * back by its name, so its order does not matter. The properties only read and write the private
 * fields that these three methods use.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_ofundpositionthresholdout : LSParamBase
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
        
        //最低净值
        private double _low_nav;
        public double LowNav
        {
            get { return _low_nav; }
            set
            {
                _low_nav = value;
            }
        }
        
        //最高净值
        private double _top_nav;
        public double TopNav
        {
            get { return _top_nav; }
            set
            {
                _top_nav = value;
            }
        }
        
        //风控阈值1净
        private double _valve1;
        public double Valve1
        {
            get { return _valve1; }
            set
            {
                _valve1 = value;
            }
        }
        
        //风控阈值2净
        private double _valve2;
        public double Valve2
        {
            get { return _valve2; }
            set
            {
                _valve2 = value;
            }
        }
        
        //封包包头
        public override void PackRowHeader( IT2Packer pack )
        {
            // These field names are shared with UnpackRow and with the update input class.
            // Renaming or reordering a field here breaks its match with PackRow and with that
            // class.
            pack.AddFieldInt( "79ulx52c2" );
            pack.AddFieldDouble( "am2j65mQ12", 18, 4 );
            pack.AddFieldDouble( "aAj65mQ12", 18, 4 );
            pack.AddFieldDouble( "p66ny9o", 16, 4 );
            pack.AddFieldDouble( "q66oA0p", 16, 4 );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_low_nav);
            pack.AddValue(_top_nav);
            pack.AddValue(_valve1);
            pack.AddValue(_valve2);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // Each lookup names its field and passes 0 as the default value.
            _fund_id = unpack.GetInt( "79ulx52c2", 0 );
            _low_nav = unpack.GetDouble( "am2j65mQ12", 0 );
            _top_nav = unpack.GetDouble( "aAj65mQ12", 0 );
            _valve1 = unpack.GetDouble( "p66ny9o", 0 );
            _valve2 = unpack.GetDouble( "q66oA0p", 0 );
        }
    }
}

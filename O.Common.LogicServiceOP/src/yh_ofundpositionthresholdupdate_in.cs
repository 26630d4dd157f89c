/*
 * Carries the four double values of a threshold update as one T2 row, without a fund id. It uses
 * the same field names and sizes as yh_ofundpositionthresholdout, minus that class's leading int
 * field, so the two classes must change together. PackRowHeader declares the fields before PackRow
 * adds the values, and the AddValue order must follow the declared fields.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_ofundpositionthresholdupdate_in : LSParamBase
    {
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
        
        //风险阈值1净
        private double _valve1;
        public double Valve1
        {
            get { return _valve1; }
            set
            {
                _valve1 = value;
            }
        }
        
        //风险阈值2净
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
            // Keep each name, and its 18,4 or 16,4 pair, equal to the matching field in the output
            // class.
            pack.AddFieldDouble( "am2j65mQ12", 18, 4 );
            pack.AddFieldDouble( "aAj65mQ12", 18, 4 );
            pack.AddFieldDouble( "p66ny9o", 16, 4 );
            pack.AddFieldDouble( "q66oA0p", 16, 4 );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_low_nav);
            pack.AddValue(_top_nav);
            pack.AddValue(_valve1);
            pack.AddValue(_valve2);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // Reads each field back by name and passes 0 as the default.
            _low_nav = unpack.GetDouble( "am2j65mQ12", 0 );
            _top_nav = unpack.GetDouble( "aAj65mQ12", 0 );
            _valve1 = unpack.GetDouble( "p66ny9o", 0 );
            _valve2 = unpack.GetDouble( "q66oA0p", 0 );
        }
    }
}

/*
 * Carries the settings of a fund provision as one T2 row: a fund id, a top NAV, a provision ratio
 * and a fixed balance. A caller fills the properties, then PackRowHeader declares the four fields
 * and PackRow adds the values in the same order. UnpackRow fills the fields back from a received
 * row by name.
 */
using HSUCF.Core;
using HSUCF.Communication;
using O.Common;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class yh_ofundprovisionset_in : LSParamBase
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
        
        //计提比例
        private double _provision_ratio;
        public double ProvisionRatio
        {
            get { return _provision_ratio; }
            set
            {
                _provision_ratio = value;
            }
        }
        
        //固定余额
        private double _fixed_accrued_balance;
        public double FixedAccruedBalance
        {
            get { return _fixed_accrued_balance; }
            set
            {
                _fixed_accrued_balance = value;
            }
        }
        
        //封包包头
        public override void PackRowHeader( IT2Packer pack )
        {
            pack.AddFieldInt( "79ulx52c2" );
            // The top NAV field reuses the name and the 18,4 pair of the threshold classes. The
            // ratio passes 15,8 and the balance passes 18,2, so each double field has its own
            // pair.
            pack.AddFieldDouble( "aAj65mQ12", 18, 4 );
            pack.AddFieldDouble( "bfuft63iL9", 15, 8 );
            pack.AddFieldDouble( "dfyo9aGo13", 18, 2 );
        }
        
        //封包行
        public override void PackRow( IT2Packer pack )
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_top_nav);
            pack.AddValue(_provision_ratio);
            pack.AddValue(_fixed_accrued_balance);
        }
        
        //拆包行
        public override void UnpackRow( IT2UnPacker unpack )
        {
            // As in the other classes here, each lookup passes 0 as its default.
            _fund_id = unpack.GetInt( "79ulx52c2", 0 );
            _top_nav = unpack.GetDouble( "aAj65mQ12", 0 );
            _provision_ratio = unpack.GetDouble( "bfuft63iL9", 0 );
            _fixed_accrued_balance = unpack.GetDouble( "dfyo9aGo13", 0 );
        }
    }
}

/*
 * Holds one row of an order-revision request and packs it through the T2 interfaces: serial
 * number, market, direction, price type, price, entrust and left amounts, and two single-character
 * flags. PackRowHeader declares nine typed columns, and PackRow appends the nine values by
 * position in that same order. UnpackRow reads each column by name back into the fields. The
 * setters do no checking, so any assigned value is packed as it stands.
 */
using System;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 业务资讯改单
    /// </summary>	
    public class jy_oexchangebizreviseentrust : LSParamBase
    {
        public jy_oexchangebizreviseentrust()
        {
            // default(char) is '\0'. The three char fields start as a space instead, the same
            // fallback UnpackRow passes, so a flag that was never set packs the same as one
            // missing from a received row.
            _entrust_price_type=' ';
            _can_split=' ';
            _risk_warning_interactive=' ';
        }

        private int _entrust_serial_no;
        private int _market_no;
        private int _entrust_direction;
        private char _entrust_price_type;
        private double _entrust_price;
        private double _entrust_amount;
        private double _left_amount;
        private char _can_split;
        private char _risk_warning_interactive;
    
        public int EntrustSerialNo
        {
            get{ return _entrust_serial_no; }
            set{ _entrust_serial_no=value; }
        }
        
        public int MarketNo
        {
            get{ return _market_no; }
            set{ _market_no=value; }
        }
        
        public int EntrustDirection
        {
            get{ return _entrust_direction; }
            set{ _entrust_direction=value; }
        }
        
        public char EntrustPriceType
        {
            get{ return _entrust_price_type; }
            set{ _entrust_price_type=value; }
        }
        
        public double EntrustPrice
        {
            get{ return _entrust_price; }
            set{ _entrust_price=value; }
        }
        
        public double EntrustAmount
        {
            get{ return _entrust_amount; }
            set{ _entrust_amount=value; }
        }
        
        public double LeftAmount
        {
            get{ return _left_amount; }
            set{ _left_amount=value; }
        }
        
        public char CanSplit
        {
            get{ return _can_split; }
            set{ _can_split=value; }
        }
        
        public char RiskWarningInteractive
        {
            get{ return _risk_warning_interactive; }
            set{ _risk_warning_interactive=value; }
        }
        

        /// <summary>
        /// 设置参数名。
        /// </summary>
        /// <param name="pack"></param>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");// Int
            pack.AddFieldInt("market_no");// Int
            pack.AddFieldInt("entrust_direction");// Int
            pack.AddFieldChar("entrust_price_type");// Char
            // The price column allows 12 decimal places, while the two amount columns below keep
            // 4, so a change to one precision does not carry over to the others.
            pack.AddFieldDouble("entrust_price", 20, 12);// Decimal
            pack.AddFieldDouble("entrust_amount", 20, 4);// Decimal
            pack.AddFieldDouble("left_amount", 20, 4);// Decimal
            // These two flag columns are the only ones this class declares beyond the seven it
            // shares, column for column, with jy_oexchangebizrevisefutentrust.
            pack.AddFieldChar("can_split");// Char
            pack.AddFieldChar("risk_warning_interactive");// Char
        }

        /// <summary>
        /// 打包数据行。
        /// </summary>
        /// <param name="pack"></param>
        public override void PackRow(IT2Packer pack)
        {
            // Nine values go in the header's column order. AddValue names no column, so a value
            // added out of order lands in the wrong column.
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_market_no);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_left_amount);
            pack.AddValue(_can_split);
            pack.AddValue(_risk_warning_interactive);
        }

        /// <summary>
        /// 解包数据行。
        /// </summary>
        /// <param name="unpack"></param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _market_no = unpack.GetInt("market_no", 0);
            _entrust_direction = unpack.GetInt("entrust_direction", 0);
            // Each read names its column and passes a fallback that matches the constructor's
            // starting values: 0 for ints, 0.0 for doubles and a space for chars.
            _entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
            _entrust_price = unpack.GetDouble("entrust_price", 0.0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
            _left_amount = unpack.GetDouble("left_amount", 0.0);
            _can_split = unpack.GetChar("can_split", ' ');
            _risk_warning_interactive = unpack.GetChar("risk_warning_interactive", ' ');
        }

    }

}

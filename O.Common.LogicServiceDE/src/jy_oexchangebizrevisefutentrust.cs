/*
 * Holds one row of an order-revision request: serial number, market, direction, price type, price,
 * and entrust and left amounts. It declares, packs and unpacks the same seven columns, in the same
 * order and precision, as jy_oexchangebizreviseentrust, but without that class's can_split and
 * risk_warning_interactive columns. PackRowHeader must describe the columns before PackRow adds
 * its positional values. UnpackRow reads the columns by name.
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
    public class jy_oexchangebizrevisefutentrust : LSParamBase
    {
        public jy_oexchangebizrevisefutentrust()
        {
            // Only the char field needs a starting value here. The ints and doubles already
            // default to 0, which matches the fallbacks UnpackRow passes.
            _entrust_price_type=' ';
        }

        private int _entrust_serial_no;
        private int _market_no;
        private int _entrust_direction;
        private char _entrust_price_type;
        private double _entrust_price;
        private double _entrust_amount;
        private double _left_amount;
    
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
            // The price column is width 20 with 12 decimals and both amount columns keep 4, the
            // same specs jy_oexchangebizreviseentrust declares for these columns.
            pack.AddFieldDouble("entrust_price", 20, 12);// Decimal
            pack.AddFieldDouble("entrust_amount", 20, 4);// Decimal
            pack.AddFieldDouble("left_amount", 20, 4);// Decimal
        }

        /// <summary>
        /// 打包数据行。
        /// </summary>
        /// <param name="pack"></param>
        public override void PackRow(IT2Packer pack)
        {
            // The seven values follow the header's order exactly. A new field needs an AddField
            // call at the same position in PackRowHeader and a read in UnpackRow.
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_market_no);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_entrust_price_type);
            pack.AddValue(_entrust_price);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_left_amount);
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
            // Reads are by column name, so their order here is free. The space fallback for price
            // type matches the constructor's starting value.
            _entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
            _entrust_price = unpack.GetDouble("entrust_price", 0.0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
            _left_amount = unpack.GetDouble("left_amount", 0.0);
        }

    }

}

/*
 * Holds one input row for the 期现投资_外盘期货成交录入 call and writes it into a T2 packer. The properties
 * set thirteen private fields, and only the two string setters pass their value through
 * CheckString before storing it. PackRowHeader declares the columns and PackRow adds the field
 * values in the same order, so the two methods must be kept in step. The constructor gives the
 * string and char fields starting values, so an object whose setters were never called still packs
 * a full row.
 */
using O.Common.T2;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceOP
{
    public class LSINPUT_期现投资_外盘期货成交录入 : LSParamBase
    {
        //业务标识                         
        //组合标识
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

        //投资组合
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

        //交易中心标识
        private int _center_id;
        public int CenterId
        {
            get
            {
                return _center_id;
            }
            set
            {
                _center_id = value;
            }
        }

        //外盘指令编号
        private string _report_code;
        public string ReportCode
        {
            get
            {
                return _report_code;
            }
            set
            {
                // The key and the width of 32 passed to CheckString are the same ones
                // PackRowHeader declares for this column, so a change to one should be made to the
                // other.
                CheckString(ref value, ProtectedStrings.Get(206), 32);
                _report_code = value;
            }
        }

        //头寸类别
        private char _position_type;
        public char PositionType
        {
            get
            {
                return _position_type;
            }
            set
            {
                _position_type = value;
            }
        }

        //投资类别
        private char _invest_type;
        public char InvestType
        {
            get
            {
                return _invest_type;
            }
            set
            {
                _invest_type = value;
            }
        }

        //委托方向
        private int _entrust_direction;
        public int EntrustDirection
        {
            get
            {
                return _entrust_direction;
            }
            set
            {
                _entrust_direction = value;
            }
        }

        //成交数量
        private double _deal_amount;
        public double DealAmount
        {
            get
            {
                return _deal_amount;
            }
            set
            {
                _deal_amount = value;
            }
        }

        //成交价格
        private double _deal_price;
        public double DealPrice
        {
            get
            {
                return _deal_price;
            }
            set
            {
                _deal_price = value;
            }
        }

        //标的品种
        private int _ins_id;
        public int InsId
        {
            get
            {
                return _ins_id;
            }
            set
            {
                _ins_id = value;
            }
        }

        //成交标的
        private int _ins_stock_id;
        public int InsStockId
        {
            get
            {
                return _ins_stock_id;
            }
            set
            {
                _ins_stock_id = value;
            }
        }

        //备注                             
        private string _remark;
        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                // As with ReportCode, the key and the width of 256 here match the Remark column
                // declared in PackRowHeader.
                CheckString(ref value, ProtectedStrings.Get(2696), 256);
                _remark = value;
            }
        }



        //打包行头
        override public void PackRowHeader(HSUCF.Communication.IT2Packer pack)
        {                                 
            // Declares thirteen columns: the ids and EntrustDirection as ints, ReportCode and
            // Remark as strings with widths of 32 and 256, the position and invest types as single
            // chars, and the deal amount and price as doubles.
            pack.AddFieldInt(ProtectedStrings.Get(78));
            pack.AddFieldInt(ProtectedStrings.Get(96));
            pack.AddFieldInt(ProtectedStrings.Get(11926));
            pack.AddFieldInt(ProtectedStrings.Get(14718));
            pack.AddFieldStr(ProtectedStrings.Get(206), 32);
            pack.AddFieldChar(ProtectedStrings.Get(4422));
            pack.AddFieldChar(ProtectedStrings.Get(6196));
            pack.AddFieldInt(ProtectedStrings.Get(10104));
            // DealAmount and DealPrice both pass 20 as the first size argument; the amount passes
            // 4 as the last one and the price passes 12.
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(1462), 20, 4);
            O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(12648), 20, 12);
            pack.AddFieldInt(ProtectedStrings.Get(14760));
            pack.AddFieldInt(ProtectedStrings.Get(14776));
            pack.AddFieldStr(ProtectedStrings.Get(2696), 256);
        }
        //打包行
        override public void PackRow(HSUCF.Communication.IT2Packer pack)
        {                                 
            // AddValue takes no column key, so each value lines up with the header by position,
            // from fund id first to remark last; a new field must go in at the same place in both
            // methods.
            pack.AddValue(_fund_id);
            pack.AddValue(_asset_id);
            pack.AddValue(_combi_id);
            pack.AddValue(_center_id);
            pack.AddValue(_report_code);
            pack.AddValue(_position_type);
            pack.AddValue(_invest_type);
            pack.AddValue(_entrust_direction);
            pack.AddValue(_deal_amount);
            pack.AddValue(_deal_price);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_remark);
        }

        #region Constructors

        public LSINPUT_期现投资_外盘期货成交录入()
        {
            // Only the string and char fields get explicit starting values; the int and double
            // fields keep their zero defaults, so an unset DealAmount packs as 0.
            RuntimeGuard.Initialize();
            _report_code = "";
            _position_type = ' ';
            _invest_type = ' ';
            _remark = "";
        }

        #endregion
    }
}

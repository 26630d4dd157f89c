/*
 * Holds one row of per-asset figures (id, name, net value, profit, cash, security holdings,
 * position ratio and yearly results) and converts it to and from T2 packets through the
 * LSParamBase overrides. Callers fill the properties, call PackRowHeader once to declare the
 * columns, and call PackRow for each row. UnpackRow restores the fields by column name. Only
 * AssetName passes through CheckString; the numeric setters store whatever they receive.
 */
using System;
using HSUCF.Communication;
using HSUCF.Core;
using System.Data;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class cx_orptassetasset : LSParamBase
    {
        /// <summary>
        /// Each instance calls ObjectNumberManager.AddObjectNumber once on construction.
        /// _asset_name starts as "" so an unset name packs as empty text, while every numeric field
        /// starts at zero.
        /// </summary>
        public cx_orptassetasset()
        {
            ObjectNumberManager.AddObjectNumber();
            _asset_name = "";
        }

        private System.Int32 _asset_id;
        public System.Int32 AssetId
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

        private System.String _asset_name;
        public System.String AssetName
        {
            get
            {
                return _asset_name;
            }


            set
            {
                // 128 is the same width PackRowHeader declares for asset_name, so keep the two
                // equal.
                this.CheckString(ref value, "asset_name", 128);
                _asset_name = value;
            }
        }

        private System.Double _asset_net_value;
        public System.Double AssetNetValue
        {
            get
            {
                return _asset_net_value;
            }


            // Stored as given with no range check, so negative or non-finite doubles reach PackRow
            // unchanged. The same holds for every other numeric setter here.
            set
            {
                _asset_net_value = value;
            }
        }

        private System.Double _total_profit;
        public System.Double TotalProfit
        {
            get
            {
                return _total_profit;
            }


            set
            {
                _total_profit = value;
            }
        }

        private System.Double _current_cash;
        public System.Double CurrentCash
        {
            get
            {
                return _current_cash;
            }


            set
            {
                _current_cash = value;
            }
        }

        private System.Double _security_asset;
        public System.Double SecurityAsset
        {
            get
            {
                return _security_asset;
            }


            set
            {
                _security_asset = value;
            }
        }

        private System.Double _stock_position_ratio;
        public System.Double StockPositionRatio
        {
            get
            {
                return _stock_position_ratio;
            }


            set
            {
                _stock_position_ratio = value;
            }
        }

        private System.Double _year_nav_reward;
        public System.Double YearNavReward
        {
            get
            {
                return _year_nav_reward;
            }


            set
            {
                _year_nav_reward = value;
            }
        }

        private System.Double _year_profit;
        public System.Double YearProfit
        {
            get
            {
                return _year_profit;
            }


            set
            {
                _year_profit = value;
            }
        }

        /// <summary>
        /// The order of these declarations fixes the column positions that PackRow fills by
        /// position. Most doubles use arguments 18 and 2, but stock_position_ratio uses 15 and 8
        /// and year_nav_reward uses 18 and 4. Copying the common pattern onto a new or edited field
        /// would change its column declaration.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("asset_id");
            pack.AddFieldStr("asset_name", 128);
            pack.AddFieldDouble("asset_net_value", 18, 2);
            pack.AddFieldDouble("total_profit", 18, 2);
            pack.AddFieldDouble("current_cash", 18, 2);
            pack.AddFieldDouble("security_asset", 18, 2);
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("year_nav_reward", 18, 4);
            pack.AddFieldDouble("year_profit", 18, 2);
        }
        /// <summary>
        /// Adds nine values in the header's order with no column names. Moving, adding or dropping
        /// a line here without the same change in PackRowHeader puts every later value under the
        /// wrong column. For example, swapping current_cash and security_asset would send cash
        /// under the security_asset heading.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_asset_id);
            pack.AddValue(_asset_name);
            pack.AddValue(_asset_net_value);
            pack.AddValue(_total_profit);
            pack.AddValue(_current_cash);
            pack.AddValue(_security_asset);
            pack.AddValue(_stock_position_ratio);
            pack.AddValue(_year_nav_reward);
            pack.AddValue(_year_profit);
        }
        /// <summary>
        /// Lookups are by name, so line order is free. Each of the nine fields is assigned from the
        /// unpacker with a fallback of 0 or "", so nothing from a previous row survives an unpack.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _asset_id = unpack.GetInt("asset_id", 0);
            _asset_name = unpack.GetStr("asset_name", "");
            _asset_net_value = unpack.GetDouble("asset_net_value", 0);
            _total_profit = unpack.GetDouble("total_profit", 0);
            _current_cash = unpack.GetDouble("current_cash", 0);
            _security_asset = unpack.GetDouble("security_asset", 0);
            _stock_position_ratio = unpack.GetDouble("stock_position_ratio", 0);
            _year_nav_reward = unpack.GetDouble("year_nav_reward", 0);
            _year_profit = unpack.GetDouble("year_profit", 0);
        }
    }
}

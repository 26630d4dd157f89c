/*
 * Holds one row of per-fund, per-stock figures (fund, report code, market, stock name and three
 * double totals) and converts it to and from T2 packets through the three LSParamBase overrides. A
 * caller sets the properties, calls PackRowHeader once to declare the columns, then calls PackRow
 * for each row. On the receiving side, UnpackRow fills the private fields by column name. The
 * three string setters pass values to CheckString with the same lengths that PackRowHeader
 * declares for those columns.
 */
using System;
using HSUCF.Communication;
using HSUCF.Core;
using System.Data;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class cx_oriskctrlrpt_stockwithdrawinfo : LSParamBase
    {
        /// <summary>
        /// Each construction calls ObjectNumberManager.AddObjectNumber once. The strings start as
        /// "" so an unset row packs empty text instead of null, while the int and double fields
        /// keep the language default of zero.
        /// </summary>
        public cx_oriskctrlrpt_stockwithdrawinfo()
        {
            ObjectNumberManager.AddObjectNumber();
            _fund_name = "";
            _report_code = "";
            _stock_name = "";
        }

        private System.Int32 _fund_id;
        public System.Int32 FundId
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

        private System.String _fund_name;
        public System.String FundName
        {
            get
            {
                return _fund_name;
            }


            set
            {
                // The limit 256 matches the fund_name width declared in PackRowHeader, so change
                // both together.
                this.CheckString(ref value, "fund_name", 256);
                _fund_name = value;
            }
        }

        private System.String _report_code;
        public System.String ReportCode
        {
            get
            {
                return _report_code;
            }


            set
            {
                // As with fund_name, 32 here and 128 for stock_name mirror the column widths
                // declared in PackRowHeader.
                this.CheckString(ref value, "report_code", 32);
                _report_code = value;
            }
        }

        private System.Int32 _market_no;
        public System.Int32 MarketNo
        {
            get
            {
                return _market_no;
            }


            set
            {
                _market_no = value;
            }
        }

        private System.String _stock_name;
        public System.String StockName
        {
            get
            {
                return _stock_name;
            }


            set
            {
                this.CheckString(ref value, "stock_name", 128);
                _stock_name = value;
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

        private System.Double _end_total_profit;
        public System.Double EndTotalProfit
        {
            get
            {
                return _end_total_profit;
            }


            set
            {
                _end_total_profit = value;
            }
        }

        private System.Double _total_value;
        public System.Double TotalValue
        {
            get
            {
                return _total_value;
            }


            set
            {
                _total_value = value;
            }
        }

        /// <summary>
        /// Column order here must match the AddValue order in PackRow, because PackRow adds values
        /// by position with no names. The three doubles are all declared with arguments 18 and 2.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("fund_id");
            pack.AddFieldStr("fund_name", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("total_profit", 18, 2);
            pack.AddFieldDouble("end_total_profit", 18, 2);
            pack.AddFieldDouble("total_value", 18, 2);
        }
        /// <summary>
        /// Values go out in the header's exact order: fund_id, fund_name, report_code, market_no,
        /// stock_name, then the three totals. Inserting a field in one method but not the other
        /// shifts every later column.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id);
            pack.AddValue(_fund_name);
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_stock_name);
            pack.AddValue(_total_profit);
            pack.AddValue(_end_total_profit);
            pack.AddValue(_total_value);
        }
        /// <summary>
        /// Reads each column by name, so line order here is free. Every field is overwritten with
        /// what the unpacker returns for its fallback of 0 or "", so no value from an earlier row
        /// survives an unpack.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _fund_id = unpack.GetInt("fund_id", 0);
            _fund_name = unpack.GetStr("fund_name", "");
            _report_code = unpack.GetStr("report_code", "");
            _market_no = unpack.GetInt("market_no", 0);
            _stock_name = unpack.GetStr("stock_name", "");
            _total_profit = unpack.GetDouble("total_profit", 0);
            _end_total_profit = unpack.GetDouble("end_total_profit", 0);
            _total_value = unpack.GetDouble("total_value", 0);
        }
    }
}

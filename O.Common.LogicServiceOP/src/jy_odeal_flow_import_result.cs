/*
 * Holds one result row for a deal import: the deal number and stockholder that identify the row,
 * plus an error number, error text and error path text. It follows the same pattern as the import
 * row. String setters check values against their column widths, PackRowHeader declares five
 * columns, and PackRow appends the values in that order. UnpackRow reads the fields back by field
 * code, falling back to empty or zero defaults.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    public class jy_odeal_flow_import_result : LSParamBase
    {
        private string _deal_no;
        private string _stockholder_id;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// DealNo and StockholderId use the same codes and widths as in jy_odeal_flow_import
        /// (F12420/64, F12438/20), so a result row can be matched to the imported row it answers.
        /// </summary>
        public string DealNo { get { return _deal_no; } set { CheckString(ref value, "F12420", 64); _deal_no = value; } }
        public string StockholderId { get { return _stockholder_id; } set { CheckString(ref value, "F12438", 20); _stockholder_id = value; } }
        public int ErrorNo { get { return _error_no; } set { _error_no = value; } }
        public string ErrorInfo { get { return _error_info; } set { CheckString(ref value, "F12582", 1024); _error_info = value; } }
        public string ErrorPathinfo { get { return _error_pathinfo; } set { CheckString(ref value, "F13018", 4000); _error_pathinfo = value; } }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldStr("F12420", 64);
            pack.AddFieldStr("F12438", 20);
            // ErrorNo is packed as an int column whose code, F12852, must match the one UnpackRow
            // reads.
            pack.AddFieldInt("F12852");
            pack.AddFieldStr("F12582", 1024);
            pack.AddFieldStr("F13018", 4000);
        }
        /// <summary>
        /// The order must match PackRowHeader, because values are added by position.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_deal_no);
            pack.AddValue(_stockholder_id);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _deal_no = unpack.GetStr("F12420", "");
            _stockholder_id = unpack.GetStr("F12438", "");
            _error_no = unpack.GetInt("F12852", 0);
            _error_info = unpack.GetStr("F12582", "");
            _error_pathinfo = unpack.GetStr("F13018", "");
        }

        /// <summary>
        /// Strings start empty so that packing an unset result row sends "" rather than null.
        /// ErrorNo defaults to 0.
        /// </summary>
        public jy_odeal_flow_import_result()
            : base()
        {
            this._deal_no = "";
            this._stockholder_id = "";
            this._error_info = "";
            this._error_pathinfo = "";
        }
    }
}

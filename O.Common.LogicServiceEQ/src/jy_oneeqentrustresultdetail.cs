/*
 * Holds the result row for one NEEQ order and maps it to and from HSUCF.Communication packer rows.
 * PackRowHeader declares six columns, PackRow appends the values in that order, and UnpackRow
 * reads them back by name. The row starts with external_ordid, the same column name
 * jy_oneeqentrust sends, so each result can be paired with the order that carried that id. It then
 * gives the entrust and batch serial numbers, the amount, an error number and error text.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// The outcome for one NEEQ order: its external id, entrust and batch serial numbers, amount
    /// and error.
    /// </summary>
    public class jy_oneeqentrustresultdetail : LSParamBase
    {
        /// <summary>
        /// Five numeric fields start at 0 by the language default. Only the error text needs the
        /// constructor.
        /// </summary>
        private int _external_ordid;
        private int _entrust_serial_no;
        private int _batch_serial_no;
        private double _entrust_amount;
        private int _error_no;
        private string _error_info;

        /// <summary>
        /// 属性：外部委托序号
        /// </summary>
        public int ExternalOrdid
        {
            get { return _external_ordid; }
            set { _external_ordid = value; }
        }

        /// <summary>
        /// 属性：委托序号
        /// </summary>
        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { _entrust_serial_no = value; }
        }

        /// <summary>
        /// 属性：委托批号
        /// </summary>
        public int BatchSerialNo
        {
            get { return _batch_serial_no; }
            set { _batch_serial_no = value; }
        }

        /// <summary>
        /// 属性：委托数量
        /// </summary>
        public double EntrustAmount
        {
            get { return _entrust_amount; }
            set { _entrust_amount = value; }
        }

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            // The 1024 matches the error_info width in PackRowHeader.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// The column order here is the order PackRow must append values in.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("external_ordid");
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("batch_serial_no");
            pack.AddFieldDouble("entrust_amount", 20, 4);
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
        }

        /// <summary>
        /// Values are appended by position, so each line must stay level with its header line.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_external_ordid);
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_batch_serial_no);
            pack.AddValue(_entrust_amount);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every field is replaced. error_info is stored without the 1024 check made by
            // ErrorInfo.
            _external_ordid = unpack.GetInt("external_ordid", 0);
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _batch_serial_no = unpack.GetInt("batch_serial_no", 0);
            _entrust_amount = unpack.GetDouble("entrust_amount", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
        }

        /// <summary>
        /// Empty error text matches UnpackRow's default, so an unfilled result never packs a null
        /// string.
        /// </summary>
        public jy_oneeqentrustresultdetail()
        {
            _error_info = "";
        }
    }
}

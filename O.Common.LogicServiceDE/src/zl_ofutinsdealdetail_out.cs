/*
 * Carries one result row for an ins record through T2 packing: its id, batch serial number, stock
 * id, status and risk-warning chars, an inner error number and error text. PackRowHeader declares
 * seven columns, PackRow writes the values in the same order, and UnpackRow reads them back by
 * name. UnpackRow defaults chars to a space and numbers to 0, the same values the field
 * initializers use.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
    public class zl_ofutinsdealdetail_out : LSParamBase
    {
        private int _ins_id; 
        private int _ins_batch_serial_no; 
        private int _ins_stock_id; 
        private char _ins_status = ' '; 
        private char _risk_warning_flag = ' '; 
        private int _inner_error_no; 
        private string _error_info = ""; 

        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        public int InsBatchSerialNo
        {
            get { return _ins_batch_serial_no; }
            set { _ins_batch_serial_no = value; }
        }

        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
        }

        public char RiskWarningFlag
        {
            get { return _risk_warning_flag; }
            set { _risk_warning_flag = value; }
        }

        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
        }

        public string ErrorInfo
        {
            get { return _error_info; }
            // The error text is checked under an empty name with a 1024 limit. PackRowHeader and
            // UnpackRow use the same empty name and width, so all three must change together.
            set { CheckString(ref value, "", 1024); _error_info = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("ins_batch_serial_no");
			pack.AddFieldInt("ins_stock_id");
			pack.AddFieldChar("ins_status");
			pack.AddFieldChar("risk_warning_flag");
			pack.AddFieldInt("inner_error_no");
			pack.AddFieldStr("", 1024);
		}

        public override void PackRow(IT2Packer pack)
        {
			pack.AddValue(_ins_id); 
			pack.AddValue(_ins_batch_serial_no); 
			pack.AddValue(_ins_stock_id); 
			pack.AddValue(_ins_status); 
			pack.AddValue(_risk_warning_flag); 
			pack.AddValue(_inner_error_no); 
			pack.AddValue(_error_info); 
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
			_ins_id = unpack.GetInt("ins_id", 0);
			_ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no", 0);
			_ins_stock_id = unpack.GetInt("ins_stock_id", 0);
			_ins_status = unpack.GetChar("ins_status", ' ');
			_risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
			_inner_error_no = unpack.GetInt("inner_error_no", 0);
			// The error text is read under the same empty column name the header declares, so if
			// that name changes it must change here as well.
			_error_info = unpack.GetStr("", "");
		}
    }
}

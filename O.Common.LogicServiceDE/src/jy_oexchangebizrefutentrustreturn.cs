/*
 * Holds one row of a return record and moves it through the T2 packer interfaces: an entrust
 * serial number, an error number with two error texts, and a risk serial number. PackRowHeader
 * declares the five typed columns and PackRow then appends the values. AddValue names no column,
 * so the values are matched to the header by position and must follow it in the same order.
 * UnpackRow fills the fields back from a received row, looking each column up by name.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using System;

namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 业务资讯反委托申报返回
    /// </summary>	
    public class jy_oexchangebizrefutentrustreturn : LSParamBase
    {
        public jy_oexchangebizrefutentrustreturn()
        {
            // The two strings start as empty rather than null, so a fresh object packs the same
            // values that UnpackRow uses as its fallbacks.
            _error_info="";
            _error_pathinfo="";
        }

        private int _entrust_serial_no;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private int _risk_serial_no;
    
        public int EntrustSerialNo
        {
            get{ return _entrust_serial_no; }
            set{ _entrust_serial_no=value; }
        }
        
        public int ErrorNo
        {
            get{ return _error_no; }
            set{ _error_no=value; }
        }
        
        public string ErrorInfo
        {
            get{ return _error_info; }
            // The 1024 passed to CheckString is the same width PackRowHeader declares for
            // error_info, and 4000 below matches error_pathinfo, so each limit must change in both
            // places together.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }
        
        public string ErrorPathinfo
        {
            get{ return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }
        
        public int RiskSerialNo
        {
            get{ return _risk_serial_no; }
            set{ _risk_serial_no=value; }
        }
        

        /// <summary>
        /// 设置参数名。
        /// </summary>
        /// <param name="pack"></param>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");// Int
            pack.AddFieldInt("error_no");// Int
            pack.AddFieldStr("error_info", 1024);// String
            pack.AddFieldStr("error_pathinfo", 4000);// String
            pack.AddFieldInt("risk_serial_no");// Int
        }

        /// <summary>
        /// 打包数据行。
        /// </summary>
        /// <param name="pack"></param>
        public override void PackRow(IT2Packer pack)
        {
            // Values go in exactly the column order of PackRowHeader, so adding or reordering a
            // field means editing both methods identically.
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
            pack.AddValue(_risk_serial_no);
        }

        /// <summary>
        /// 解包数据行。
        /// </summary>
        /// <param name="unpack"></param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // UnpackRow assigns the backing fields directly, so strings read here do not pass
            // through the CheckString calls in the ErrorInfo and ErrorPathinfo setters.
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
            _error_pathinfo = unpack.GetStr("error_pathinfo", "");
            _risk_serial_no = unpack.GetInt("risk_serial_no", 0);
        }

    }

}

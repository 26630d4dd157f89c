/*
 * Holds one row of ten values and moves it to and from a T2 packet. The values are risk, external
 * order, batch and entrust serial numbers, a report serial number, a risk warning flag, an error
 * number, error text, error path text and a batch number. PackRowHeader declares the ten columns,
 * PackRow appends the values in that order, and UnpackRow reads them back by key. It carries the
 * same eight keys as jy_oexchangebizcombientrustdetail, plus two more for the report serial number
 * and the batch number, but arranges the columns in a different order.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
   /// <summary>
   /// 组合报盘T2参数自动生成的代码类
   /// </summary>
    public class jy_oexchangebizentrustdetail : LSParamBase
    {
        #region 成员变量
        private int _risk_serial_no;
        private int _external_ordid;
        private int _batch_serial_no;
        private int _entrust_serial_no;
        private int _report_serial_no;
        private char _risk_warning_flag;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private int _batch_no;
        #endregion

        #region 属性
        public int RiskSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_serial_no = value; }
        }

        public int ExternalOrdid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _external_ordid; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _external_ordid = value; }
        }

        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_serial_no = value; }
        }

        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_serial_no = value; }
        }

        public int ReportSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _report_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _report_serial_no = value; }
        }

        public char RiskWarningFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_flag = value; }
        }

        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }

        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // The key and the limit of 1024 match this column's declaration in PackRowHeader;
                // the value is passed by ref, so CheckString can replace it before it is stored.
                CheckString(ref value, "691731218110.", 1024);
                _error_info = value; 
            }
        }

        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // Same check for the path text, with its declared width of 4000.
                CheckString(ref value, "691731218111.", 4000);
                _error_pathinfo = value; 
            }
        }

        public int BatchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_no = value; }
        }

        #endregion

        #region 接口方法
        /// <summary>
        /// 根据T2类型定义定义表头
        /// </summary>
        /// <param name="pack">T2组包类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Ten columns, in the order in which PackRow appends values. Inserting a column means
            // adding its value at the same position in PackRow and a keyed read in UnpackRow.
            pack.AddFieldInt("691731218129.");
            pack.AddFieldInt("691731218126.");
            pack.AddFieldInt("691731218131.");
            pack.AddFieldInt("691731218130.");
            // This key and the batch number key below appear only in this class, not in
            // jy_oexchangebizcombientrustdetail.
            pack.AddFieldInt("691731218132.");
            pack.AddFieldChar("691731218128.");
            pack.AddFieldInt("691731218105.");
            pack.AddFieldStr("691731218110.", 1024);
            pack.AddFieldStr("691731218111.", 4000);
            pack.AddFieldInt("691731218133.");
        }

        /// <summary>
        /// 根据自定义参数的方法打包
        /// </summary>
        /// <param name="pack">T2组包类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // Each AddValue lands in the column declared at the same place in PackRowHeader, so
            // these ten lines must stay in step with it.
            pack.AddValue(_risk_serial_no);
            pack.AddValue(_external_ordid);
            pack.AddValue(_batch_serial_no);
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_report_serial_no);
            pack.AddValue(_risk_warning_flag);
            pack.AddValue(_error_no);
            // Strings are packed from the backing fields, so they hold whatever the setter stored
            // after CheckString, or the empty string from the constructor.
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
            pack.AddValue(_batch_no);
        }
        /// <summary>
        /// 根据定义解析出参数字段
        /// </summary>
        /// <param name="unpack">T2解析类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads by key, with 0, a space or an empty string as the fallback argument. The
            // fields are assigned directly, so the string setters' CheckString is not applied to
            // these values.
            _risk_serial_no = unpack.GetInt("691731218129.", (int)0);
            _external_ordid = unpack.GetInt("691731218126.", (int)0);
            _batch_serial_no = unpack.GetInt("691731218131.", (int)0);
            _entrust_serial_no = unpack.GetInt("691731218130.", (int)0);
            _report_serial_no = unpack.GetInt("691731218132.", (int)0);
            _risk_warning_flag = unpack.GetChar("691731218128.", ' ');
            _error_no = unpack.GetInt("691731218105.", (int)0);
            _error_info = unpack.GetStr("691731218110.", "");
            _error_pathinfo = unpack.GetStr("691731218111.", "");
            _batch_no = unpack.GetInt("691731218133.", (int)0);
        }
        
        /// <summary>
        /// Sets the flag to a space and the two strings to empty, the same values UnpackRow falls
        /// back to; the seven int fields stay at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizentrustdetail()
        :base()
        {
            _risk_warning_flag = ' ';
            _error_info = "";
            _error_pathinfo = "";
        }
        #endregion

    }

}

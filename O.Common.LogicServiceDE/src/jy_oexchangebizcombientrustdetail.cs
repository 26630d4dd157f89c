/*
 * Holds one row of eight values and moves it to and from a T2 packet. The values are risk serial
 * number, external order id, entrust serial number, an error number, error text, error path text,
 * batch serial number and a risk warning flag. PackRowHeader declares the eight columns under key
 * strings, PackRow appends the values in that same order, and UnpackRow reads each back by key.
 * The external order id uses the same key as ExternalOrdid in jy_oexchangebizcfuturesarbientrusts,
 * and all eight keys recur in jy_oexchangebizentrustdetail.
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
    public class jy_oexchangebizcombientrustdetail : LSParamBase
    {
        #region 成员变量
        private int _risk_serial_no;
        private int _external_ordid;
        private int _entrust_serial_no;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private int _batch_serial_no;
        private char _risk_warning_flag;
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

        public int EntrustSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _entrust_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _entrust_serial_no = value; }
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
                // CheckString receives the value by ref, together with the column's key and the
                // width of 1024 declared for it in PackRowHeader, so it may replace the value
                // before it is stored.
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
                // Same check with a limit of 4000, the widest string column declared in these
                // classes.
                CheckString(ref value, "691731218111.", 4000);
                _error_pathinfo = value; 
            }
        }

        public int BatchSerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _batch_serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _batch_serial_no = value; }
        }

        public char RiskWarningFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _risk_warning_flag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _risk_warning_flag = value; }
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
            // The column order here differs from jy_oexchangebizentrustdetail even for shared
            // keys: batch serial number comes after the error columns here but before them there.
            // Column positions therefore cannot be assumed equal between the two classes.
            pack.AddFieldInt("691731218129.");
            pack.AddFieldInt("691731218126.");
            pack.AddFieldInt("691731218130.");
            pack.AddFieldInt("691731218105.");
            pack.AddFieldStr("691731218110.", 1024);
            pack.AddFieldStr("691731218111.", 4000);
            pack.AddFieldInt("691731218131.");
            pack.AddFieldChar("691731218128.");
        }

        /// <summary>
        /// 根据自定义参数的方法打包
        /// </summary>
        /// <param name="pack">T2组包类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The values must follow PackRowHeader's order exactly, because AddValue carries no
            // key: eight declarations, eight values.
            pack.AddValue(_risk_serial_no);
            pack.AddValue(_external_ordid);
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
            pack.AddValue(_batch_serial_no);
            pack.AddValue(_risk_warning_flag);
        }
        /// <summary>
        /// 根据定义解析出参数字段
        /// </summary>
        /// <param name="unpack">T2解析类</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Keys, not positions, select the values, so this read does not depend on column
            // order. The fallbacks of 0, an empty string and a space match the constructor's
            // starting values.
            _risk_serial_no = unpack.GetInt("691731218129.", (int)0);
            _external_ordid = unpack.GetInt("691731218126.", (int)0);
            _entrust_serial_no = unpack.GetInt("691731218130.", (int)0);
            _error_no = unpack.GetInt("691731218105.", (int)0);
            _error_info = unpack.GetStr("691731218110.", "");
            _error_pathinfo = unpack.GetStr("691731218111.", "");
            _batch_serial_no = unpack.GetInt("691731218131.", (int)0);
            _risk_warning_flag = unpack.GetChar("691731218128.", ' ');
        }
        
        /// <summary>
        /// Only the two strings and the flag are set here; the five int fields keep the default 0.
        /// The setters' CheckString is not run for these initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public jy_oexchangebizcombientrustdetail()
        :base()
        {
            _error_info = "";
            _error_pathinfo = "";
            _risk_warning_flag = ' ';
        }
        #endregion

    }

}

/*
 * Carries the request and reply rows for the bank-deposit demand-interest accrual call. The input
 * class packs one string field, fund_id_list, first as a header declaration and then as a value.
 * The output class reads back an error code, an error message and an error location string by
 * field name. Both classes set their strings to empty in the constructor, so they are not null
 * before use.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    #region Begin [entity file] 输入参数实体类

    /// <summary>
    /// LSINPUT_资产管理_银行存款活期利息计提
    /// </summary>
    public class LSINPUT_资产管理_银行存款活期利息计提 : LSParamBase
    {
        #region 字段

        /// <summary>
        /// Holds the whole list as one string, limited to the 4000 length used both in the setter
        /// and in the packed field declaration.
        /// </summary>
        private string _fund_id_list;

        #endregion

        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        /// <summary>
        /// 字段: fund_id_list. 基金ID
        /// </summary>
        public string FundIdList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _fund_id_list;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // CheckString gets the value by ref along with the field name and the 4000 limit,
                // so it can change the value before it is stored.
                CheckString(ref value, "fund_id_list", 4000);
                _fund_id_list = value;
            }
        }

        #endregion
        /// <summary>
        /// 打包行头
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // Declares the only column, a string of width 4000. AddValue carries no field name, so
            // PackRow must add values in this same order.
            pack.AddFieldStr( "fund_id_list", 4000 );// 基金ID
        }

        /// <summary>
        /// 打包参数值
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_fund_id_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_资产管理_银行存款活期利息计提()
        {
            // Starts empty, so a request packed without setting FundIdList sends an empty string
            // rather than null.
            _fund_id_list = "";
        }
    }

    #endregion
    #region Begin [entity file] 输出参数实体类
    /// <summary>
    /// LSOUTPUT_资产管理_银行存款活期利息计提
    /// </summary>
    public class LSOUTPUT_资产管理_银行存款活期利息计提 : LSParamBase
    {
        /// <summary>
        /// Reply fields filled by UnpackRow. ErrorNo reads 0 until a reply has been unpacked.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        /// <summary>
        /// 字段: error_no. 错误代码
        /// </summary>
        public int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _error_no;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 字段: error_info. 错误信息
        /// </summary>
        public string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _error_info;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 字段: error_pathinfo. 错误定位序列
        /// </summary>
        public string ErrorPathinfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _error_pathinfo;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        #endregion
        /// <summary>
        /// 反打包行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each field is read by name and written straight to its backing field, so reply
            // values do not pass through the CheckString calls in the setters.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_资产管理_银行存款活期利息计提()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
    }

    #endregion
}

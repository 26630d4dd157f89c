/*
 * Output object for the detail type query reply. It has the same shape as the detail query output
 * but holds a different row type. UnpackRow pulls error_no, error_info and error_pathinfo as
 * scalars, then hands the raw rows field to UnpackBizObjectList together with the list created in
 * the constructor. Only the setters apply CheckString limits; unpacking bypasses them.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP {
    public class LSOUTPUT_期现投资_出入金其他明细类型查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        private readonly List<jy_ofutspot_inoutbalotherdtl_type> _rows;
    
        /// <summary>
        /// 返回值 >0 成功 <=0 失败
        /// </summary>
        public   int ErrorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _error_no = value; }
        }
        /// <summary>
        /// 可自定义，多条信息建议2~3 行，每行以回车符 替换
        /// </summary>
        public   string ErrorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_info; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value goes by reference with the name and a limit of 1024, so CheckString
                // can replace it before it is assigned.
                CheckString(ref value, ("ErrorInfo"), 1024);
                _error_info = value; 
            }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string ErrorPathinfo 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _error_pathinfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same pattern as ErrorInfo but with a limit of 4000 for the path string.
                CheckString(ref value, ("ErrorPathinfo"), 4000);
                _error_pathinfo = value;
            } 
        }
        /// <summary>
        /// 多行
        /// </summary>
        public List<jy_ofutspot_inoutbalotherdtl_type> Rows 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows;}
        }
        /// <summary>
        /// 该方法系统自动生成，请勿修改
        /// </summary>
        /// <param name="unpack">解码器</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
			// Direct field writes skip the length checks in the setters, so unpacked strings are
			// stored as the unpacker returns them.
			_error_no= unpack.GetInt("error_no");
			_error_info= unpack.GetStr("error_info");
			_error_pathinfo= unpack.GetStr("error_pathinfo");
            // Rows are decoded into the existing list, since the field is readonly and cannot be
            // reassigned.
            UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金其他明细类型查询()
        {
            // Empty defaults keep both strings non-null until a reply is unpacked.
            _error_info = "";
             _error_pathinfo = "";
            _rows =new List<jy_ofutspot_inoutbalotherdtl_type>();
        }
    }
}

/*
 * Defines the rows for the warehouse-information query. The input class packs no fields. The
 * output class reads an error code, error text, an error location and a nested list of
 * yh_oyhspotwarehouseqry rows. The list is created once in the constructor, UnpackRow fills it in
 * place, and Rows hands out that same list.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    #region Begin [entity file] 输入参数实体类

    /// <summary>
    /// LSINPUT_预合同信息_仓库信息查询
    /// </summary>
    public class LSINPUT_预合同信息_仓库信息查询 : LSParamBase
    {
        #region 属性

        // [BLStart] Customer Area so Below Is Safe

        #endregion
        /// <summary>
        /// 打包行头
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        /// <summary>
        /// 打包参数值
        /// </summary>
        /// <param name="pack">引用打包接口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
        }
    }

    #endregion
    #region Begin [entity file] 输出参数实体类
    /// <summary>
    /// LSOUTPUT_预合同信息_仓库信息查询
    /// </summary>
    public class LSOUTPUT_预合同信息_仓库信息查询 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// A readonly reference to the one list that Rows exposes; unpacking changes its contents,
        /// never the reference.
        /// </summary>
        private readonly List<yh_oyhspotwarehouseqry> _rows;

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

        /// <summary>
        /// 仓库信息
        /// </summary>
        public List<yh_oyhspotwarehouseqry> Rows
        {
            // Returns the live list rather than a copy, so callers see the rows UnpackRow added,
            // and any edit they make changes this object's list.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows; }
        }

        #endregion
        /// <summary>
        /// 反打包行数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Scalar error fields go straight into the backing fields, so the 1024 and 4000 length
            // checks in the setters are not applied here.
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            // Hands the raw value of field yh_oyhspotwarehouseqry_b_list, together with the
            // existing _rows list, to UnpackBizObjectList. Any value that call returns is not
            // used.
            UnpackBizObjectList<yh_oyhspotwarehouseqry>(unpack.GetRaw("yh_oyhspotwarehouseqry_b_list"), _rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_预合同信息_仓库信息查询()
        {
            _error_info = "";
            _error_pathinfo = "";
            // The list must exist before UnpackRow runs, because UnpackRow passes it on without
            // checking it for null.
            _rows = new List<yh_oyhspotwarehouseqry>();
        }
    }

    #endregion
}

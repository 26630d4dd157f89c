/*
 * Carries one operator row, a number and a name, through the T2 packer and unpacker. PackRowHeader
 * declares the two columns, PackRow appends the values in that same order, and UnpackRow reads
 * them back by name.
 */
using System;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 研究组dll
    /// 文件： cx_orptmanagerlist.dll
    /// 摘要： 用于查询交易员列表表格
    /// </summary>
    public class cx_orptmanagerlist : LSParamBase
    {
        private int _operator_no;
        private string _operator_name = String.Empty;

        #region 属性
        /// <summary>
        /// 操作员编码
        /// </summary>
        public int OperatorNo
        {
            get { return _operator_no; }
            set { _operator_no = value; }
        }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperatorName
        {
            get { return _operator_name; }
            set
            {
                // The limit 128 matches the OPERATOR_NAME width declared in PackRowHeader.
                CheckString(ref value, "OPERATOR_NAME", 128);
                _operator_name = value;
            }
        }

        #endregion
        /// <summary>
        /// 打包交易请求的数据区
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("OPERATOR_NO");
            pack.AddFieldStr("OPERATOR_NAME", 128);
        }
        /// <summary>
        /// 插入请求数据区的记录
        /// </summary>
        /// <param name="pack">数据包IT2Packer类</param>
        public override void PackRow(IT2Packer pack)
        {
            // Values are added by position, so OPERATOR_NO must precede OPERATOR_NAME, as in
            // PackRowHeader.
            pack.AddValue(_operator_no);
            pack.AddValue(_operator_name);
        }
        /// <summary>
        /// 解交易返回数据区的记录
        /// </summary>
        /// <param name="unpack">数据解包IT2UnPacker类</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Sets the fields directly, so a returned name does not pass through CheckString. Here
            // 0 and String.Empty are the fallback values.
            _operator_no = unpack.GetInt("OPERATOR_NO", 0);
            _operator_name = unpack.GetStr("OPERATOR_NAME", String.Empty);
        }
    }
}

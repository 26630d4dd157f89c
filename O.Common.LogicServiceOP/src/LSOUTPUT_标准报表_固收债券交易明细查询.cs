/*
 * Receives the fixed-income bond trade detail report as a list of cx_ofixedbonddealdetail rows.
 * UnpackRow reads the rows out of the raw "result" field of the response.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///         /// 标准报表_固收债券交易明细查询
    ///     /// </summary>
    public class LSOUTPUT_标准报表_固收债券交易明细查询 : LSParamBase
    {
        /// <summary>
        ///     /// cx_ofixedbonddealdetail的列表
        /// </summary>
        private readonly List<cx_ofixedbonddealdetail> _rows;

        /// <summary>
        ///     /// 数据
        /// </summary>
        public List<cx_ofixedbonddealdetail> Rows
        {
            // Returns the same list instance every time, so callers see rows added by later
            // unpacks.
            get { return _rows; }
        }

        /// <summary>
        ///     /// 结果集行拆包方法
        /// </summary>
        /// <param name="unpack">结果集拆包器</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fills the list created in the constructor through UnpackBizObjectList. This method
            // itself never clears the list.
            UnpackBizObjectList(unpack.GetRaw("result"), _rows);
        }

        /// <summary>
        ///     /// LSOUTPUT_标准报表_固收债券交易明细查询 类的构造函数
        /// </summary>
        public LSOUTPUT_标准报表_固收债券交易明细查询()
        {
            // The list is created once here and never replaced, because the field is readonly.
            // Rows is therefore never null.
            _rows = new List<cx_ofixedbonddealdetail>();
        }
    }
}

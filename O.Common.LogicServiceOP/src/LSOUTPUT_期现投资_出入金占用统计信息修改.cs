/*
 * Output object for the update call. Its only content is one nested list. UnpackRow reads the raw
 * rows_out field and lets UnpackBizObjectList fill the list created in the constructor. There are
 * no error number or message fields to read here.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using System.Collections.Generic;

namespace O.Common.LogicServiceOP {
    public class LSOUTPUT_期现投资_出入金占用统计信息修改 : LSParamBase
    {
        private readonly List<oiocashoccupyinfo_mod_out> _rows_out;
    
        /// <summary>
        /// 多行
        /// </summary>
        public List<oiocashoccupyinfo_mod_out> RowsOut 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rows_out;}
        }
        /// <summary>
        /// 该方法系统自动生成，请勿修改
        /// </summary>
        /// <param name="unpack">解码器</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Fills the existing readonly list rather than assigning a new one, so RowsOut keeps
            // returning the same instance.
            UnpackBizObjectList(unpack.GetRaw("rows_out"), _rows_out);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金占用统计信息修改()
        {
            _rows_out =new List<oiocashoccupyinfo_mod_out>();
        }
    }
}

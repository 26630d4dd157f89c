/*
 * Holds the reply row of service 1401407. UnpackRow reads a scheme type character, a market number
 * and a raw field. UnpackBizObjectList then expands the raw field into the owned list of strategy
 * parameter objects. The LS class returns only one such row per call.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货投资建议_根据投资建议获取策略参数 : LSParamBase
    {
        #region 私有字段
        private char _scheme_type;
        private int _market_no;
        /// <summary>
        /// Readonly and created in the constructor, so it is never null even when the reply carries
        /// no parameters.
        /// </summary>
        private readonly List<jy_oadvise_futadvschemeparam> _jy_oadvise_futadvschemeparam;
        #endregion

        #region 公有属性
        public char SchemeType
        {
            get { return _scheme_type; }
            set { _scheme_type = value; }
        }
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }
        public List<jy_oadvise_futadvschemeparam> JyOadviseFutadvschemeparam
        { get { return _jy_oadvise_futadvschemeparam; } }
        #endregion

        #region 接口方法
        /// <summary>
        /// The list is filled in place, not replaced, so any reference a caller took from
        /// JyOadviseFutadvschemeparam sees the new items.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _scheme_type = unpack.GetChar("SCHEME_TYPE");
            _market_no = unpack.GetInt("MARKET_NO");
            base.UnpackBizObjectList(unpack.GetRaw("JY_OADVISE_FUTADVSCHEMEPARAM"), _jy_oadvise_futadvschemeparam);
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_期货投资建议_根据投资建议获取策略参数()
        {
            // A space rather than '\0' marks a scheme type that has not yet been read.
            _scheme_type = ' ';
            _jy_oadvise_futadvschemeparam = new List<jy_oadvise_futadvschemeparam>();
        }
        #endregion
    }
}

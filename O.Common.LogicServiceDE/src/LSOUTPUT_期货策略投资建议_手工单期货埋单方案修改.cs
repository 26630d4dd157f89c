/*
 * Output parameters of LS_期货策略投资建议_手工单期货埋单方案修改, filled from a received record by UnpackRow. They
 * hold an error number, two error strings, and lists of jy_oadvise_strategyadvise and
 * jy_oadv_scheme_alter_return_detail rows. The constructor sets both strings to empty and creates
 * both lists before any unpacking, so the list getters never return null.
 */
using System;
using System.Collections.Generic;

using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;


namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// 逻辑服务LS_期货策略投资建议_手工单期货埋单方案修改的输出参数类。
    /// 功能描述：期货需方通过完成的人工投资建议（完全版）方案修改此方案。
    /// 创建时间：2013-10-23。
    /// </summary>
    public class LSOUTPUT_期货策略投资建议_手工单期货埋单方案修改 : LSParamBase
    {
        // 错误码。
        private Int32 _error_no = 0;	// 可直接赋值0。
        /// <summary>
        /// UnpackRow sets this straight from the error_no field, and the setter does no checking.
        /// </summary>
        public Int32 ErrorNo
        {
            get
            {
                return _error_no;
            }
            set
            {
                _error_no = value;
            }
        }

        // 错误信息。
        private String _error_info = "";	// 可直接赋值null或者空字符串""。
        public String ErrorInfo
        {
            get
            {
                return _error_info;
            }
            set
            {
                // CheckString receives the value by reference along with the field name and 1024.
                // Whatever it leaves in value is what gets stored.
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }

        // 错误路径信息。
        private String _error_pathinfo = "";	// 可直接赋值null或者空字符串""。
        public String ErrorPathinfo
        {
            get
            {
                return _error_pathinfo;
            }
            set
            {
                // Same handling as ErrorInfo, with 4000 passed for the path text.
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        // 市场数据建议唯一编号表。
        private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise = null;
        /// <summary>
        /// No setter. UnpackRow fills this same list instance, so a reference taken before
        /// unpacking sees the rows afterwards.
        /// </summary>
        public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise
        {
            get
            {
                return _jy_oadvise_strategyadvise;
            }
        }

        // 时点报价埋单方案修改返回表。
        private readonly List<jy_oadv_scheme_alter_return_detail> _jy_oadv_scheme_alter_return_detail = null;
        public List<jy_oadv_scheme_alter_return_detail> JyOadvSchemeAlterReturnDetail
        {
            get
            {
                return _jy_oadv_scheme_alter_return_detail;
            }
        }


        /// <summary>
        /// 第1种数据集解包函数：从数据集中解出本包结构的数据。
        /// </summary>
        /// <param name="unpack">数据集API接口。</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // These reads write the backing fields directly, so the CheckString calls in the
            // setters are not applied to unpacked text.
            this._error_no = unpack.GetInt("error_no");
            this._error_info = unpack.GetStr("error_info");
            this._error_pathinfo = unpack.GetStr("error_pathinfo");
            // Each table arrives as a raw value and is unpacked into the existing readonly list.
            // This is why the lists must exist before UnpackRow runs.
            UnpackBizObjectList<jy_oadvise_strategyadvise>(unpack.GetRaw("jy_oadvise_strategyadvise"), _jy_oadvise_strategyadvise);
            UnpackBizObjectList<jy_oadv_scheme_alter_return_detail>(unpack.GetRaw("jy_oadv_scheme_alter_return_detail"), _jy_oadv_scheme_alter_return_detail);
        }

        /// <summary>
        /// 类构造函数。
        /// </summary>
        public LSOUTPUT_期货策略投资建议_手工单期货埋单方案修改()
        {
            // Both lists are created only here because they are readonly, and UnpackRow depends on
            // them being present.
            _error_info = "";
            _error_pathinfo = "";
            _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
            _jy_oadv_scheme_alter_return_detail = new List<jy_oadv_scheme_alter_return_detail>();
        }
    }
}

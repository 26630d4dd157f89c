/*
 * Wraps the T2 logic service with function id 1831106, which takes a one-row filter and returns
 * one reply row holding a list of jy_ofutspot_outfutureinsqryres results plus error fields. The
 * input packs three columns: a status char, a requested count and a position string of at most
 * 128. Its header and value methods list these in the same order. On reply, the output class
 * decodes the raw xml_data column into its readonly list with UnpackBizObjectList and then reads
 * the error values by name. Call hands back only the first row from CallService.
 */
using O.Common.Public;
using O.Common.T2;
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_外盘期货指令查询逻辑服务
    /// </summary>
    public class LS_期现投资_外盘期货指令查询 : LogicServiceBase<LSINPUT_期现投资_外盘期货指令查询, LSOUTPUT_期现投资_外盘期货指令查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_期现投资_外盘期货指令查询()
        {
            // Input and output are both single-row, because the result list arrives packed inside
            // one raw column rather than as multiple rows; the timeout is 60.
            Info.FunctionId = 1831106;
            Info.Name = "期现投资_外盘期货指令查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 执行逻辑服务。
        /// </summary>
        /// <param name="input">入参对象。</param>
        /// <param name="companyId">分区号（上下文无此字段的服务需要特别指定）。</param>
        /// <returns>出参对象。</returns>
        public LSOUTPUT_期现投资_外盘期货指令查询 Call(LSINPUT_期现投资_外盘期货指令查询 input, int companyId = -1)
        {
            // Returns the first element of CallService's result; companyId defaults to -1 and is
            // forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 期现投资_外盘期货指令查询入参基类
    /// </summary>
    public class LSINPUT_期现投资_外盘期货指令查询 : LSParamBase
    {
        ///<summary>
        ///交易状态
        ///</summary>
        private char _ins_status;
        ///<summary>
        ///请求数量
        ///</summary>
        private int _request_num;
        ///<summary>
        ///定位串
        ///</summary>
        private string _position_str;

        /// <summary>
        /// 交易状态
        /// </summary>
        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
        }
        /// <summary>
        /// 请求数量
        /// </summary>
        public int RequestNum
        {
            get { return _request_num; }
            set { _request_num = value; }
        }
        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr
        {
            get { return _position_str; }
            set
            {
                // The 128 passed to CheckString matches the width declared for position_str in
                // PackRowHeader.
                CheckString(ref value, "position_str", 128);
                _position_str = value;
            }
        }

        /// <summary>
        /// 打包所有行头的数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // Column order here must match the value order in PackRow, because values are attached
            // by position.
            pack.AddFieldChar("ins_status");
            pack.AddFieldInt("request_num");
            pack.AddFieldStr("position_str", 128);
        }

        /// <summary>
        /// 打包一行数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRow(IT2Packer pack)
        {
            // The values are ins_status, request_num and then position_str, in the same order as
            // the three header columns.
            pack.AddValue(_ins_status);
            pack.AddValue(_request_num);
            pack.AddValue(_position_str);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_期现投资_外盘期货指令查询()
        {
            // The status defaults to ' ' and the position string to "", so an unset filter packs a
            // space and an empty string; request_num stays 0.
            this._ins_status = ' ';
            this._position_str = "";
        }
    }

    /// <summary>
    /// 期现投资_外盘期货指令查询出参基类
    /// </summary>
    public class LSOUTPUT_期现投资_外盘期货指令查询 : LSParamBase
    {
        /// <summary>
        /// internalname - ins_qry_list
        /// name - 指令列表
        /// desc - 
        /// convert - jy_ofutspot_outfutureinsqryres列表
        /// correlations - 
        /// </summary>
        public List<jy_ofutspot_outfutureinsqryres> InsQryList { get { return _ins_qry_list; } }
        /// <summary>
        /// The list is created once in the constructor and never replaced, so UnpackRow fills this
        /// same instance and InsQryList always returns it.
        /// </summary>
        private readonly List<jy_ofutspot_outfutureinsqryres> _ins_qry_list;
        ///<summary>
        ///错误码
        ///</summary>
        private int _error_no;
        ///<summary>
        ///错误信息
        ///</summary>
        private string _error_info;
        ///<summary>
        ///错误定位串
        ///</summary>
        private string _error_pathinfo;

        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "error_info", 1024);
                _error_info = value;
            }
        }
        /// <summary>
        /// 错误定位串
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// 解包一行数据。
        /// </summary>
        /// <param name="unpack">处理协议包的对象。</param>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // The result rows come from the single raw xml_data value, decoded into _ins_qry_list,
            // while the error fields are plain columns read by name.
            this.UnpackBizObjectList(unpack.GetRaw("xml_data"), _ins_qry_list);
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_期现投资_外盘期货指令查询()
        {
            // Creating the list here guarantees that InsQryList is never null, even if UnpackRow
            // is not called.
            this._ins_qry_list = new List<jy_ofutspot_outfutureinsqryres>();
            this._error_info = "";
            this._error_pathinfo = "";
        }
    }
}

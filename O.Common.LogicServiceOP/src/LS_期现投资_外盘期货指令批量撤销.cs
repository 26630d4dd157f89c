/*
 * Wraps the T2 logic service with function id 1831108, which takes a list of zl_oinscancelbatch
 * entries and returns one reply row. The service class only fills Info in its constructor and
 * forwards Call to CallService. The input class serializes its whole list into a single raw
 * xml_data column of one row, and the output class reads the instruction id and error fields back
 * by name. Callers add entries to InscancelbatchList before calling Call.
 */
using O.Common.Public;
using O.Common.T2;
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_外盘期货指令批量撤销逻辑服务
    /// </summary>
    public class LS_期现投资_外盘期货指令批量撤销 : LogicServiceBase<LSINPUT_期现投资_外盘期货指令批量撤销, LSOUTPUT_期现投资_外盘期货指令批量撤销>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_期现投资_外盘期货指令批量撤销()
        {
            // Both parameter modes are single-row. The input still carries many entries, because
            // the whole list travels inside that one row's xml_data field; TimeoutSeconds is 60.
            Info.FunctionId = 1831108;
            Info.Name = "期现投资_外盘期货指令批量撤销";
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
        public LSOUTPUT_期现投资_外盘期货指令批量撤销 Call(LSINPUT_期现投资_外盘期货指令批量撤销 input, int companyId = -1)
        {
            // Only the first element of what CallService returns reaches the caller, and
            // companyId, which defaults to -1, is passed on unchanged.
            return CallService(input, companyId)[0];
        }
    }

    /// <summary>
    /// 期现投资_外盘期货指令批量撤销入参基类
    /// </summary>
    public class LSINPUT_期现投资_外盘期货指令批量撤销 : LSParamBase
    {
        /// <summary>
        /// internalname - inscancelbatch_list
        /// name - 撤单列表
        /// desc - 
        /// convert - zl_oinscancelbatch列表
        /// correlations - 
        /// </summary>
        public List<zl_oinscancelbatch> InscancelbatchList { get { return _inscancelbatch_list; } }
        /// <summary>
        /// The field is readonly and the property has no setter, so PackRow always serializes the
        /// list object created in the constructor; callers must add entries to it rather than
        /// replace it.
        /// </summary>
        private readonly List<zl_oinscancelbatch> _inscancelbatch_list;

        /// <summary>
        /// 打包所有行头的数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // A single raw column with a 16000000 size argument is the only declared field, so the
            // entire batch must fit into this one value.
            pack.AddFieldRaw("xml_data", 16000000);
        }

        /// <summary>
        /// 打包一行数据。
        /// </summary>
        /// <param name="pack">处理协议包的对象。</param>
        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList turns the whole list into the one value that fills the xml_data
            // column; this is the only row sent.
            pack.AddValue(this.PackBizObjectList(_inscancelbatch_list));
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSINPUT_期现投资_外盘期货指令批量撤销()
        {
            this._inscancelbatch_list = new List<zl_oinscancelbatch>();
        }
    }

    /// <summary>
    /// 期现投资_外盘期货指令批量撤销出参基类
    /// </summary>
    public class LSOUTPUT_期现投资_外盘期货指令批量撤销 : LSParamBase
    {
        ///<summary>
        ///指令Id
        ///</summary>
        private int _ins_id;
        ///<summary>
        ///内部错误码
        ///</summary>
        private int _inner_error_no;
        ///<summary>
        ///错误信息
        ///</summary>
        private string _error_info;
        ///<summary>
        ///错误码
        ///</summary>
        private int _error_no;
        ///<summary>
        ///错误定位串
        ///</summary>
        private string _error_pathinfo;

        /// <summary>
        /// 指令Id
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        /// <summary>
        /// 内部错误码
        /// </summary>
        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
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
        /// 错误码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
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
            // Both inner_error_no and error_no are read as separate values by name, straight into
            // the fields, so the setters' CheckString limits do not apply here.
            _ins_id = unpack.GetInt("ins_id");
            _inner_error_no = unpack.GetInt("inner_error_no");
            _error_info = unpack.GetStr("error_info");
            _error_no = unpack.GetInt("error_no");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSOUTPUT_期现投资_外盘期货指令批量撤销()
        {
            // Strings are preset to "" so ErrorInfo and ErrorPathinfo are not null before
            // UnpackRow fills them.
            this._error_info = "";
            this._error_pathinfo = "";
        }
    }
}

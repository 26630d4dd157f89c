/*
 * Output parameters for one returned row that describes a report file: two ids, a default-template
 * flag, the file content and the file name. UnpackRow reads each field from the unpacker by its
 * wire name. The setters let callers change values afterwards, and only FileName runs through
 * CheckString.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP.Params
{
    public class LSOUTPUT_报表管理外部接口_报表文件查询 : LSParamBase
    {
        private int _rpt_id;
        private int _file_id;
        private string _report_file_content;
        private char _default_template_flag;
        private string _file_name;

        public LSOUTPUT_报表管理外部接口_报表文件查询()
        {
            _report_file_content = "";
            // The flag starts as a space, not '\0', and the string fields start empty.
            _default_template_flag = ' ';
            _file_name = "";
        }

        /// <summary>
        /// 输出参数 - 报表编码
        /// </summary>
        public int RptId
        {
            get { return _rpt_id; }
            set { _rpt_id = value; }
        }

        /// <summary>
        /// 输出参数 - 文件ID
        /// </summary>
        public int FileId
        {
            get { return _file_id; }
            set { _file_id = value; }
        }

        /// <summary>
        /// 输出参数 - 报表上传文件内容
        /// </summary>
        public string ReportFileContent
        {
            get { return _report_file_content; }
            set { _report_file_content = value; }
        }

        /// <summary>
        /// 输出参数 - 默认模板标志
        /// </summary>
        public char DefaultTemplateFlag
        {
            get { return _default_template_flag; }
            set { _default_template_flag = value; }
        }

        /// <summary>
        /// 输出参数 - 报表文件名称
        /// </summary>
        public string FileName
        {
            get { return _file_name; }
            set
            {
                // UnpackRow writes _file_name directly, so this 256 check applies only to values
                // set through the property.
                CheckString(ref value, "FileName", 256);
                _file_name = value;
            }
        }

        /// <summary>
        /// 解包返回值 - 记录
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _rpt_id = unpack.GetInt("rpt_id");
            _file_id = unpack.GetInt("file_id");
            _default_template_flag = unpack.GetChar("default_template_flag");
            _report_file_content = unpack.GetStr("report_file_content");
            // This wire field is named FileName in this casing, unlike the snake_case names read
            // above.
            _file_name = unpack.GetStr("FileName");
        }
    }
}

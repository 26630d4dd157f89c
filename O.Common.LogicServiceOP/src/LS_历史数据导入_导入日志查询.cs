/*
 * Defines a service that takes no input and returns many result rows, each describing one logged
 * import: serial number, company, operator, date and time, file path, template, data model type,
 * row counts and remark. Call passes null as the input, and the input class packs nothing. Each
 * result object fills its eleven fields by name in UnpackRow.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.BizData;
using O.Common.LogicServiceBase;
using VarType = O.Common.LogicServiceBase.VarType;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// As in the other services here, the constructor fixes the service's metadata in Info before
    /// any call.
    /// </summary>
    public class LS_历史数据导入_导入日志查询
        : LogicServiceBase<LSINPUT_历史数据导入_导入日志查询, LSOUTPUT_历史数据导入_导入日志查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_历史数据导入_导入日志查询()
        {
            Info.FunctionId = 1830400;
            Info.Name = "历史数据导入_导入日志查询";
            Info.SubSystem = SubSystem.证投;
            // No input mode pairs with Call, which passes null instead of an input object.
            Info.InputParamMode = ParamMode.无;
            // Multi-row output matches Call, which returns the whole list rather than indexing its
            // first element.
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 历史数据导入_导入日志查询 的服务调用
        /// </summary>
        /// <param name="companyId">由总线分配的通讯子系统（例如：deal、adata）实例编号。取值范围见<see cref="O.Common.Global.ConstDefine"/>。为-1时代表由总线自动分配任意编号。</param>
        /// <returns>服务输出参数，记录集</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LSOUTPUT_历史数据导入_导入日志查询> Call(int companyId = -1)
        {
            // Each list element is one LSOUTPUT_历史数据导入_导入日志查询; an empty list is returned as is,
            // with no index to fail.
            return CallService(null, companyId);
        }
    }

    /// <summary>
    /// Supplies the input type argument for LogicServiceBase; both pack methods add no columns or
    /// values, and Call never creates an instance.
    /// </summary>
    public class LSINPUT_历史数据导入_导入日志查询 : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSINPUT_历史数据导入_导入日志查询()
        {
        }
    }

    /// <summary>
    /// Holds one result row; the properties let callers read each column, and the setters on the
    /// two strings apply length checks.
    /// </summary>
    public class LSOUTPUT_历史数据导入_导入日志查询 : LSParamBase
    {
        #region 私有数据及属性

        private int _serial_no;  //流水号
        private int _company_id;  //投研交易单元
        private int _operator_no;  //操作人
        private int _sys_date;  //操作日期
        private int _sys_time;  //操作时间
        private string _import_file;  //导入文件。全路径和文件名称
        private int _config_id;  //模板类别。取值请参考代码表“导入数据模板”
        private int _data_model_type;  //导入的数据模型种类(了解)
        private int _row_count;  //模板里的记录行数(了解)
        private int _success_count;  //成功导入行数(了解)
        private string _remark;  //备注

        public int SerialNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _serial_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _serial_no = value; }
        }

        public int CompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _company_id = value; }
        }

        public int OperatorNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _operator_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _operator_no = value; }
        }

        public int SysDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sys_date; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sys_date = value; }
        }

        public int SysTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sys_time; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sys_time = value; }
        }

        public string ImportFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _import_file; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The 512 limit matches the import file width used by the import request;
                // CheckString may change value through ref before it is stored.
                CheckString(ref value, "_import_file", 512);
                _import_file = value;
            }
        }

        public int ConfigId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _config_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _config_id = value; }
        }

        public int DataModelType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _data_model_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _data_model_type = value; }
        }

        public int RowCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _row_count; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _row_count = value; }
        }

        public int SuccessCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _success_count; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _success_count = value; }
        }

        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Remark is capped at 256 by CheckString; UnpackRow assigns _remark directly, so
                // values read from the result skip this check.
                CheckString(ref value, "_remark", 256);
                _remark = value;
            }
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Every column is read by name through an IT2ResultSet cast, so the order of these
            // reads does not matter, but each name must match a column in the result; an unpacker
            // that is not an IT2ResultSet throws InvalidCastException.
            _serial_no = ((IT2ResultSet)unpack).GetInt("_serial_no");
            _company_id = ((IT2ResultSet)unpack).GetInt("_company_id");
            _operator_no = ((IT2ResultSet)unpack).GetInt("_operator_no");
            _sys_date = ((IT2ResultSet)unpack).GetInt("_sys_date");
            _sys_time = ((IT2ResultSet)unpack).GetInt("_sys_time");
            _import_file = ((IT2ResultSet)unpack).GetStr("_import_file");
            _config_id = ((IT2ResultSet)unpack).GetInt("_config_id");
            _data_model_type = ((IT2ResultSet)unpack).GetInt("_data_model_type");
            _row_count = ((IT2ResultSet)unpack).GetInt("_row_count");
            _success_count = ((IT2ResultSet)unpack).GetInt("_success_count");
            _remark = ((IT2ResultSet)unpack).GetStr("_remark");
        }

        /// <summary>
        /// Both strings start empty so their getters return "" rather than null before UnpackRow
        /// runs; the integers start at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_历史数据导入_导入日志查询()
        {
            _import_file = "";
            _remark = "";
        }
    }
}

/*
 * Wraps a remote logic service that sends a batch of records for one interface config and gets
 * back a single result row. That row carries an error code, error text, error path text and a list
 * of output records. The caller adds records to PbtentrustList, sets ConfigId and calls Call. The
 * input is packed as one row, with the list serialized by PackBizObjectList into a raw field.
 * UnpackRow reads the reply row and fills PbtentrustOut in place.
 */
using HSUCF.Communication;
using System.Collections.Generic;
using System;
using O.Common.Public;

// ReSharper disable RedundantNameQualifier
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 标准化PB通_恒生PB文件接口委托导入_STK_Framework逻辑业务
    /// </summary>
    public class LS_标准化PB通_恒生PB文件接口委托导入 : LogicServiceBase<LSINPUT_标准化PB通_恒生PB文件接口委托导入, LSOUTPUT_标准化PB通_恒生PB文件接口委托导入>
    {
        public LS_标准化PB通_恒生PB文件接口委托导入()
        {
            Info.FunctionId = 1832906;
            Info.Name = "标准化PB通_恒生PB文件接口委托导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 调用此逻辑服务。注意：当逻辑服务功能调整后，此处的方法签名可能会随之变化。
        /// </summary>
        public LSOUTPUT_标准化PB通_恒生PB文件接口委托导入 Call(LSINPUT_标准化PB通_恒生PB文件接口委托导入 input, int companyId = -1)
        {
            // Only the first returned row is kept. Any extra rows are dropped, and an empty list
            // makes the [0] index throw ArgumentOutOfRangeException.
            return CallService(input, companyId)[0];
        }
    }
    
    /// <summary>
    /// 标准化PB通_恒生PB文件接口委托导入_STK_Framework逻辑业务[输入参数包]
    /// </summary>
    public class LSINPUT_标准化PB通_恒生PB文件接口委托导入 : LSParamBase
    {
        #region 属性
        
        /// <summary>
        /// The field is readonly and has only a getter, so callers add records to this one instance
        /// instead of assigning a list. The constructor makes sure it exists before packing.
        /// </summary>
        private readonly List<jy_opbthspbfileentimport> _pbtentrust_list; // PB委托表数据列表
        private Int32 _config_id;                         // 接口配置ID
        
        /// <summary>
        /// PB委托表数据列表
        /// </summary>
        public List<jy_opbthspbfileentimport> PbtentrustList
        {
            get { return _pbtentrust_list; }
        }
        
        /// <summary>
        /// 接口配置ID
        /// </summary>
        public Int32 ConfigId
        {
            get { return _config_id; }
            set { _config_id = value; }
        }
        #endregion
        
        #region 方法
        public override void PackRowHeader(IT2Packer pack)
        {
            // The raw field is declared with a size of 16000000 for the serialized list. Header
            // order, list first and then config_id, must match the order of the values in PackRow.
            pack.AddFieldRaw("pbtentrust_list", 16000000);  // PB委托表数据列表
            pack.AddFieldInt("config_id");           // 接口配置ID
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // The list is serialized at pack time, so only records present when the input is
            // packed are sent, and an empty list is still packed.
            pack.AddValue(PackBizObjectList(_pbtentrust_list)); // PB委托表数据列表
            pack.AddValue(_config_id);               // 接口配置ID
        }
        #endregion

        #region 构造函数
        public LSINPUT_标准化PB通_恒生PB文件接口委托导入()
        {
            _pbtentrust_list = new List<jy_opbthspbfileentimport>();
        }
        #endregion
    }

    /// <summary>
    /// 标准化PB通_恒生PB文件接口委托导入_STK_Framework逻辑业务[输出参数包]
    /// </summary>
    public class LSOUTPUT_标准化PB通_恒生PB文件接口委托导入 : LSParamBase
    {
        #region 属性
        
        private Int32 _error_no;                  // 错误代码
        private String _error_info;                // 错误信息
        private String _error_pathinfo;            // 错误路径信息
        private readonly List<jy_opbthspbfileentrustimport_out> _pbtentrust_out; // 委托导出表数据列表
        
        /// <summary>
        /// 错误代码
        /// </summary>
        public Int32 ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public String ErrorInfo
        {
            get { return _error_info; }
            set 
            { 
                // CheckString gets the value by ref with a limit of 1024 here and 4000 for the
                // path text. The stored value is what it leaves behind.
                CheckString(ref value, "error_info", 1024);
                _error_info = value; 
            }
        }

        /// <summary>
        /// 错误路径信息
        /// </summary>
        public String ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set 
            { 
                CheckString(ref value, "error_pathinfo", 4000);
                _error_pathinfo = value; 
            }
        }

        /// <summary>
        /// 委托导出表数据列表
        /// </summary>
        public List<jy_opbthspbfileentrustimport_out> PbtentrustOut
        {
            get { return _pbtentrust_out; }
        }
        #endregion
        
        #region 方法
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");        // 错误代码
            _error_info = unpack.GetStr("error_info");      // 错误信息
            _error_pathinfo = unpack.GetStr("error_pathinfo");  // 错误路径信息
            // The raw "pbtentrust_out" bytes are decoded into the existing readonly list, so
            // PbtentrustOut shows the unpacked records after Call returns.
            UnpackBizObjectList(unpack.GetRaw("pbtentrust_out"), _pbtentrust_out); // 委托导出表数据列表
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_标准化PB通_恒生PB文件接口委托导入()
        {
            // An unpacked result starts with empty strings and an empty list rather than nulls.
            _error_info = "";
            _error_pathinfo = "";
            _pbtentrust_out = new List<jy_opbthspbfileentrustimport_out>();
        }
        #endregion
    }
}

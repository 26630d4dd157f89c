/*
 * Wraps a remote logic service that sends a channel id, an interface config id and a batch of
 * records, and gets back one result row. The result row holds an error code, error text, error
 * path text and a list of output records. The caller sets BrokerId and ConfigId, adds records to
 * PbtentrustexList and calls Call. Packing writes the two ints and then the raw serialized list,
 * in header order. UnpackRow fills PbtentrustexOut from the reply's raw field.
 */
using HSUCF.Communication;
using System.Collections.Generic;
using System;
using O.Common.Public;

// ReSharper disable RedundantNameQualifier
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 标准化PB通_讯投委托导入_STK_Framework逻辑业务
    /// </summary>
    public class LS_标准化PB通_讯投委托导入 : LogicServiceBase<LSINPUT_标准化PB通_讯投委托导入, LSOUTPUT_标准化PB通_讯投委托导入>
    {
        public LS_标准化PB通_讯投委托导入()
        {
            Info.FunctionId = 1832904;
            Info.Name = "标准化PB通_讯投委托导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 调用此逻辑服务。注意：当逻辑服务功能调整后，此处的方法签名可能会随之变化。
        /// </summary>
        public LSOUTPUT_标准化PB通_讯投委托导入 Call(LSINPUT_标准化PB通_讯投委托导入 input, int companyId = -1)
        {
            // Returns element [0] of the reply list. An empty reply throws
            // ArgumentOutOfRangeException, and rows after the first are ignored.
            return CallService(input, companyId)[0];
        }
    }
    
    /// <summary>
    /// 标准化PB通_讯投委托导入_STK_Framework逻辑业务[输入参数包]
    /// </summary>
    public class LSINPUT_标准化PB通_讯投委托导入 : LSParamBase
    {
        #region 属性
        
        private Int32 _broker_id;                 // 通道id
        private Int32 _config_id;                 // 接口配置ID
        /// <summary>
        /// The list is readonly with only a getter, so callers populate this one instance created
        /// by the constructor and cannot replace it.
        /// </summary>
        private readonly List<jy_opbtenturstex> _pbtentrustex_list; // PB委托表数据列表
        
        /// <summary>
        /// 通道id
        /// </summary>
        public Int32 BrokerId
        {
            get { return _broker_id; }
            set { _broker_id = value; }
        }

        /// <summary>
        /// 接口配置ID
        /// </summary>
        public Int32 ConfigId
        {
            get { return _config_id; }
            set { _config_id = value; }
        }

        /// <summary>
        /// PB委托表数据列表
        /// </summary>
        public List<jy_opbtenturstex> PbtentrustexList
        {
            get { return _pbtentrustex_list; }
        }
        #endregion
        
        #region 方法
        public override void PackRowHeader(IT2Packer pack)
        {
            // Unlike the other import wrappers, the two int fields come before the raw list here.
            // PackRow mirrors this order, broker_id, config_id, then the list, because AddValue is
            // positional.
            pack.AddFieldInt("broker_id");      // 通道id
            pack.AddFieldInt("config_id");      // 接口配置ID
            // The raw field is declared with size 16000000 to hold the serialized record list.
            pack.AddFieldRaw("pbtentrustex_list", 16000000);  // PB委托表数据列表
        }
        
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_broker_id);      // 通道id
            pack.AddValue(_config_id);      // 接口配置ID
            // The list is serialized when the row is packed. An empty list is still sent as a
            // value so the field count matches the header.
            pack.AddValue(PackBizObjectList(_pbtentrustex_list)); // PB委托表数据列表
        }
        #endregion
        
        #region 构造函数
        public LSINPUT_标准化PB通_讯投委托导入()
        {
            _pbtentrustex_list = new List<jy_opbtenturstex>();
        }
        #endregion
    }

    /// <summary>
    /// 标准化PB通_讯投委托导入_STK_Framework逻辑业务[输出参数包]
    /// </summary>
    public class LSOUTPUT_标准化PB通_讯投委托导入 : LSParamBase
    {
        #region 属性
        
        private Int32 _error_no;                  // 错误代码
        private String _error_info;                // 错误信息
        private String _error_pathinfo;            // 错误路径信息
        private readonly List<jy_opbtenturstex_out> _pbtentrustex_out; // 讯投委托导出表数据列表
        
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
                // CheckString takes the value by ref with the field name and limit 1024, or 4000
                // for the path text. What it leaves in value is what gets stored.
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
        /// 讯投委托导出表数据列表
        /// </summary>
        public List<jy_opbtenturstex_out> PbtentrustexOut
        {
            get { return _pbtentrustex_out; }
        }
        #endregion
        
        #region 方法
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");        // 错误代码
            _error_info = unpack.GetStr("error_info");      // 错误信息
            _error_pathinfo = unpack.GetStr("error_pathinfo");  // 错误路径信息
            // The raw "pbtentrustex_out" value is decoded into the existing readonly list. The
            // strings read above bypass the setters and their CheckString call.
            UnpackBizObjectList(unpack.GetRaw("pbtentrustex_out"), _pbtentrustex_out); // 讯投委托导出表数据列表
        }
        #endregion
        
        #region 构造函数
        public LSOUTPUT_标准化PB通_讯投委托导入()
        {
            // The constructor sets empty strings and an empty list, so an unread result never
            // returns null from these getters.
            _error_info = "";
            _error_pathinfo = "";
            _pbtentrustex_out = new List<jy_opbtenturstex_out>();
        }
        #endregion
    }
}

/*
 * Wraps a remote logic service that sends a batch of deal records for one interface config and
 * returns one result row. That row holds an error code, error text, error path text and a list of
 * output records. The caller fills PbtrealdealList in place, sets ConfigId and calls Call. The
 * base class packs one input row, where PackBizObjectList turns the list into a raw value.
 * UnpackRow then reads the reply and decodes its raw list into PbtrealdealOut.
 */
using HSUCF.Communication;
using System.Collections.Generic;
using System;
using O.Common.Public;

// ReSharper disable RedundantNameQualifier
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 标准化PB通_恒生PB文件接口成交导入_STK_Framework逻辑业务
    /// </summary>
    public class LS_标准化PB通_恒生PB文件接口成交导入 : LogicServiceBase<LSINPUT_标准化PB通_恒生PB文件接口成交导入, LSOUTPUT_标准化PB通_恒生PB文件接口成交导入>
    {
        public LS_标准化PB通_恒生PB文件接口成交导入()
        {
            Info.FunctionId = 1832907;
            Info.Name = "标准化PB通_恒生PB文件接口成交导入";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 调用此逻辑服务。注意：当逻辑服务功能调整后，此处的方法签名可能会随之变化。
        /// </summary>
        public LSOUTPUT_标准化PB通_恒生PB文件接口成交导入 Call(LSINPUT_标准化PB通_恒生PB文件接口成交导入 input, int companyId = -1)
        {
            // Indexing [0] keeps only the first reply row and throws ArgumentOutOfRangeException
            // if CallService returns no rows.
            return CallService(input, companyId)[0];
        }
    }
    
    /// <summary>
    /// 标准化PB通_恒生PB文件接口成交导入_STK_Framework逻辑业务[输入参数包]
    /// </summary>
    public class LSINPUT_标准化PB通_恒生PB文件接口成交导入 : LSParamBase
    {
        #region 属性
        
        /// <summary>
        /// The list is readonly and exposed without a setter, so records are added to this
        /// instance. It is created in the constructor, so packing never sees a missing list.
        /// </summary>
        private readonly List<jy_opbthspbfiledealimport> _pbtrealdeal_list; // PB成交表数据列表
        private Int32 _config_id;                         // 接口配置ID
        
        /// <summary>
        /// PB成交表数据列表
        /// </summary>
        public List<jy_opbthspbfiledealimport> PbtrealdealList
        {
            get { return _pbtrealdeal_list; }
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
            // The serialized list goes in a raw field declared at 16000000, placed before
            // config_id. PackRow must add its values in that same order because values are
            // positional.
            pack.AddFieldRaw("pbtrealdeal_list", 16000000);  // PB成交表数据列表
            pack.AddFieldInt("config_id");            // 接口配置ID
        }
        
        public override void PackRow(IT2Packer pack)
        {
            // PackBizObjectList runs when the row is packed, so records added after that point are
            // not part of the request.
            pack.AddValue(PackBizObjectList(_pbtrealdeal_list)); // PB成交表数据列表
            pack.AddValue(_config_id);                // 接口配置ID
        }
        #endregion

        #region 构造函数
        public LSINPUT_标准化PB通_恒生PB文件接口成交导入()
        {
            _pbtrealdeal_list = new List<jy_opbthspbfiledealimport>();
        }
        #endregion
    }

    /// <summary>
    /// 标准化PB通_恒生PB文件接口成交导入_STK_Framework逻辑业务[输出参数包]
    /// </summary>
    public class LSOUTPUT_标准化PB通_恒生PB文件接口成交导入 : LSParamBase
    {
        #region 属性
        
        private Int32 _error_no;                  // 错误代码
        private String _error_info;                // 错误信息
        private String _error_pathinfo;            // 错误路径信息
        private readonly List<jy_opbthspbtfiledealimport_out> _pbtrealdeal_out; // 成交导出表数据列表
        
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
                // CheckString receives the value by ref with limit 1024, and 4000 for the path
                // text below. The field takes whatever value it leaves.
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
        /// 成交导出表数据列表
        /// </summary>
        public List<jy_opbthspbtfiledealimport_out> PbtrealdealOut
        {
            get { return _pbtrealdeal_out; }
        }
        #endregion
        
        #region 方法
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");        // 错误代码
            _error_info = unpack.GetStr("error_info");      // 错误信息
            _error_pathinfo = unpack.GetStr("error_pathinfo");  // 错误路径信息
            // The "pbtrealdeal_out" raw value is unpacked into the existing list instead of a new
            // one. The strings above are stored without passing through their setters' CheckString
            // step.
            UnpackBizObjectList(unpack.GetRaw("pbtrealdeal_out"), _pbtrealdeal_out); // 成交导出表数据列表
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_标准化PB通_恒生PB文件接口成交导入()
        {
            // Starting with "" and an empty list lets callers read every member of a new result
            // without null checks.
            _error_info = "";
            _error_pathinfo = "";
            _pbtrealdeal_out = new List<jy_opbthspbtfiledealimport_out>();
        }
        #endregion
    }
}

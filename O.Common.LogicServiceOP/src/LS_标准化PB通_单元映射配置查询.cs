/*
 * Wraps a remote logic service call that sends one integer config id and returns several rows,
 * each holding a config id, two strings and an integer channel id. A caller sets TransConfigId and
 * calls Call. The base class packs the input through PackRowHeader and then PackRow, and it builds
 * one output object per reply row through UnpackRow. Because the output mode is multi-row, Call
 * returns the whole list instead of picking one row.
 */
using HSUCF.Communication;
using System.Collections.Generic;
using System;
using O.Common.Public;

// ReSharper disable RedundantNameQualifier
namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 标准化PB通_单元映射配置查询_STK_Framework逻辑业务
    /// </summary>
    public class LS_标准化PB通_单元映射配置查询 : LogicServiceBase<LSINPUT_标准化PB通_单元映射配置查询, LSOUTPUT_标准化PB通_单元映射配置查询>
    {
        public LS_标准化PB通_单元映射配置查询()
        {
            Info.FunctionId = 1832912;
            Info.Name = "标准化PB通_单元映射配置查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            // Output mode ParamMode.多行 matches Call returning the full list, unlike the single-row
            // wrappers, which index [0].
            Info.OutputParamMode = ParamMode.多行;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 调用此逻辑服务。注意：当逻辑服务功能调整后，此处的方法签名可能会随之变化。
        /// </summary>
        public List<LSOUTPUT_标准化PB通_单元映射配置查询> Call(LSINPUT_标准化PB通_单元映射配置查询 input, int companyId = -1)
        {
            // Returns CallService's list unchanged, so an empty reply gives an empty list here.
            // companyId is -1 when the caller leaves it out and is passed through as is.
            return CallService(input, companyId);
        }
    }
    
    /// <summary>
    /// 标准化PB通_单元映射配置查询_STK_Framework逻辑业务[输入参数包]
    /// </summary>
    public class LSINPUT_标准化PB通_单元映射配置查询 : LSParamBase
    {
        #region 属性
        
        private Int32 _trans_config_id;           // 接口配置ID
        
        /// <summary>
        /// 接口配置ID
        /// </summary>
        public Int32 TransConfigId
        {
            get { return _trans_config_id; }
            set { _trans_config_id = value; }
        }
        #endregion
        
        #region 方法
        public override void PackRowHeader(IT2Packer pack)
        {
            // AddValue takes no field name, so PackRow must add values in the same positions that
            // the header declares them.
            pack.AddFieldInt("trans_config_id");  // 接口配置ID
        }
        
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_trans_config_id);      // 接口配置ID
        }
        #endregion
    }

    /// <summary>
    /// 标准化PB通_单元映射配置查询_STK_Framework逻辑业务[输出参数包]
    /// </summary>
    public class LSOUTPUT_标准化PB通_单元映射配置查询 : LSParamBase
    {
        #region 属性
        
        private Int32 _trans_config_id;           // 接口配置ID
        private String _branch_capital_account;   // 投资单元ID
        private String _capital_account_no;       // 资金账户
        private Int32 _broker_id;                 // 证券通道ID
        
        /// <summary>
        /// 接口配置ID
        /// </summary>
        public Int32 TransConfigId
        {
            get { return _trans_config_id; }
            set { _trans_config_id = value; }
        }

        /// <summary>
        /// 投资单元ID
        /// </summary>
        public String BranchCapitalAccount
        {
            get { return _branch_capital_account; }
            set 
            { 
                // CheckString gets the value by ref, along with the wire field name and a limit of
                // 128, so the stored value is whatever CheckString leaves in value.
                CheckString(ref value, "branch_capital_account", 128);
                _branch_capital_account = value; 
            }
        }

        /// <summary>
        /// 资金账户
        /// </summary>
        public String CapitalAccountNo
        {
            get { return _capital_account_no; }
            set 
            { 
                CheckString(ref value, "capital_account_no", 128);
                _capital_account_no = value; 
            }
        }

        /// <summary>
        /// 证券通道ID
        /// </summary>
        public Int32 BrokerId
        {
            get { return _broker_id; }
            set { _broker_id = value; }
        }
        #endregion
        
        #region 方法
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _trans_config_id = unpack.GetInt("trans_config_id");          // 接口配置ID
            // Strings read here go straight into the backing fields and skip the CheckString step
            // that the setters apply.
            _branch_capital_account = unpack.GetStr("branch_capital_account");  // 投资单元ID
            _capital_account_no = unpack.GetStr("capital_account_no");   // 资金账户
            _broker_id = unpack.GetInt("broker_id");                      // 证券通道ID
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_标准化PB通_单元映射配置查询()
        {
            // Strings start as "" rather than null, so a new output object reads empty text until
            // UnpackRow or a setter fills it.
            _branch_capital_account = "";
            _capital_account_no = "";
        }
        #endregion
    }
}

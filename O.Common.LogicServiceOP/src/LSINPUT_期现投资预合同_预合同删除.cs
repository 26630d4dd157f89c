using System;
using HSUCF.Communication;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///LSINPUT_期现投资预合同_预合同删除 [期现投资预合同_预合同删除] 的输入功能:<br/>
    ///期现投资预合同_预合同删除
    /// </summary>
    public class LSINPUT_期现投资预合同_预合同删除 : LSParamBase
    {
        /// <summary>
        /// An unset id is sent as zero, since the int has no check and no initial value.
        /// </summary>
        private Int32 _precontract_id;
        /// <summary>
        ///预合同ID<br/>
        ///从预合同表中获得，如果达到预合同红线查询表就不能删除预合同
        /// </summary>
        public Int32 PrecontractId
        {
            get { return _precontract_id; }
            set { this._precontract_id = value;}
        }
        

        /// <summary>
        /// 打包输入行头函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRowHeader(IT2Packer pack)
        {
            // The header field and the value in PackRow are matched by position, so both must list
            // precontract_id alone.
            pack.AddFieldInt(@"precontract_id");
        }
        /// <summary>
        /// 打包输入行函数
        /// </summary>
        /// <param name="pack">It2打包对象</param>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(this._precontract_id);
        }
        
        /// <summary>
        /// 构造输入参数
        /// </summary>
        public LSINPUT_期现投资预合同_预合同删除()
        {
        }
    }

}

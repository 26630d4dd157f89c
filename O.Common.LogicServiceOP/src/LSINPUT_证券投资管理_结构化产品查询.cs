/*
 * Input for the structured-product query with no fields: both pack methods are empty, even though
 * its service declares single-row input.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输入参数: 证券投资管理服务.结构化产品查询.输入参数
    /// </summary>
    public class LSINPUT_证券投资管理_结构化产品查询 : LSParamBase
    {
        #region 申明变量
        #endregion 申明变量

        public override void PackRowHeader(IT2Packer pack)
        {
        }

        public override void PackRow(IT2Packer pack)
        {
        }




        //构造函数   
        public LSINPUT_证券投资管理_结构化产品查询()
        {
            InitParam();
        }
    }
}

/*
 * A column collection for OLayoutView whose factory override makes every column it creates an
 * OLayoutViewColumn.
 */
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：AMF.Infragistics.Controls.OLayoutViewColumnCollection.cs
    /// 描述：列扩展集合
    /// </summary>
    public class OLayoutViewColumnCollection : LayoutViewColumnCollection
    {

        /// <summary>
        /// 构造当前类
        /// </summary>
        /// <param name="view"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLayoutViewColumnCollection(OLayoutView view)
            : base(view)
        { }

        /// <summary>
        /// 创建列对象
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override GridColumn CreateColumn()
        {
            // DevExpress calls this when adding columns, so columns created this way can be cast
            // to OLayoutViewColumn to reach the presets.
            return new OLayoutViewColumn();
        }
    }
}

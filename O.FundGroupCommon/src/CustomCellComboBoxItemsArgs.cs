/*
 * Carries one grid cell's row handle, column and combo-box item collection to event handlers. A
 * handler can see which cell is being edited and fill or change that cell's drop-down items in
 * place.
 */
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：AMF.Infragistics.Controls.CustomCellComboBoxItemsArgs.cs
    /// 描述：自定义格子
    /// </summary>
    public class CustomCellComboBoxItemsArgs : EventArgs
    {
        public readonly int RowHandle;
        public readonly GridColumn Column;
        /// <summary>
        /// The reference is fixed, but the collection itself stays mutable, which is how a handler
        /// hands back its items.
        /// </summary>
        public readonly ComboBoxItemCollection Items;

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="column"></param>
        /// <param name="items"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomCellComboBoxItemsArgs(int rowHandle, GridColumn column, ComboBoxItemCollection items)
        {
            RowHandle = -1;
            RowHandle = rowHandle;
            Column = column;
            Items = items;
        }
    }
}

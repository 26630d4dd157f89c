/*
 * Carries the grid's row-cell style event arguments together with the row's data object, so a
 * style handler can base its appearance choices on the whole row rather than one cell value. Both
 * properties accept null and do no checks.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Runtime.CompilerServices;

namespace O.Menu.Manage.RiskQuery
{
    public class DialogRowCellStyleArgs : System.EventArgs
    {
        /// <summary>
        /// The wrapped arguments hold the appearance that the grid applies to the cell.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs eventArgs;
        /// <summary>
        /// Untyped, so a handler casts it to the row type it expects before use.
        /// </summary>
        private object rowData;

        public RowCellStyleEventArgs EventArgs
        {
            [CompilerGenerated, MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.eventArgs;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eventArgs = value;
            }
        }
        public object RowData
        {
            [CompilerGenerated, MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.rowData;
            }
            [CompilerGenerated, MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.rowData = value;
            }
        }
    }
}

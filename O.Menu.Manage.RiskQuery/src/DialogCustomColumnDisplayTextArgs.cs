/*
 * Bundles the grid's column display-text event arguments with the data object of the row being
 * shown, so one handler receives both in a single argument. The properties only store and return
 * their fields, with no validation.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Runtime.CompilerServices;

namespace O.Menu.Manage.RiskQuery
{
    public class DialogCustomColumnDisplayTextArgs : System.EventArgs
    {
        /// <summary>
        /// Held as given, null included; the wrapped arguments expose the column, its value and the
        /// text the grid will show.
        /// </summary>
        private DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs eventArgs;
        /// <summary>
        /// Typed as object, so a handler must cast it to the row type it expects.
        /// </summary>
        private object rowData;

        public CustomColumnDisplayTextEventArgs EventArgs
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

/*
 * Pairs the image-cell event arguments from the shared grid controls with the data object of the
 * row concerned, so a handler gets both together. Each property simply stores or returns its
 * field.
 */
using O.BizControl.GridControls;
using System;
using System.Runtime.CompilerServices;

namespace O.Menu.Manage.RiskQuery
{
    public class DialogImageCellCustomImageArgs : EventArgs
    {
        /// <summary>
        /// Whatever instance the setter receives, null included, is returned unchanged by the
        /// getter.
        /// </summary>
        private ImageCellCustomImageArgs eventArgs;
        /// <summary>
        /// Held as object with no type check, so a handler casts it to its own row type before
        /// reading it.
        /// </summary>
        private object rowData;

        public ImageCellCustomImageArgs EventArgs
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

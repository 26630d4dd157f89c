/*
 * Builds the grid's custom filter dialog for a column and gives each value editor it creates a
 * white background.
 */
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace O.FundGroupCommon
{
    public class OFilterCustomDialog:FilterCustomDialog
    {
        public OFilterCustomDialog(GridColumn col)
            : base(col)
        { 
        }

        protected override BaseEdit CreateEditorEx(BaseEdit e)
        {
            BaseEdit bt = base.CreateEditorEx(e);
            // Only the background is changed; the editor the base class built is returned as it
            // is.
            bt.BackColor = Color.White;
            return bt;
        }
    }
}

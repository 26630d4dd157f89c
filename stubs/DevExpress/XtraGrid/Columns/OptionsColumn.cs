// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn: what the user may do with a column.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowShowHide = true;
            TabStop = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowShowHide { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; }
    }
}

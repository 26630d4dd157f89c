// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn (DevExpress): a column's behaviour options;
// in the stand-in a column is edited only where AllowEdit was set.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowSort { get; set; }
    }
}

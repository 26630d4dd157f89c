namespace O.Menu.Manage.Common
{
    /// <summary>A trade calendar entry type, named as the type list shows it (CB_TYPE_NO key, CB_TYPE_NAME text).</summary>
    public class CalendarTypeEntity
    {
        public int CB_TYPE_NO { get; set; }
        public string CB_TYPE_NAME { get; set; }
        /// <summary>'1' when an entry of the type names a bond.</summary>
        public char StockFlag { get; set; }
    }
}

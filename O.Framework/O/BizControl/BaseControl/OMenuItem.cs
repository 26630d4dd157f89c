namespace O.BizControl.BaseControl
{
    /// <summary>The menu entry that opened a screen.</summary>
    public class OMenuItem
    {
        public OMenuItem()
        {
            MenuName = "";
        }

        public int MenuId { get; set; }
        public string MenuName { get; set; }
    }
}

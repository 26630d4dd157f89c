namespace O.EquityCommon
{
    /// <summary>The business an equity instruction is shown under (InsDisplayType); the others are plain trading.</summary>
    public enum Ins_DisplayType
    {
        /// <summary>Margin trading (融资融券).</summary>
        融资融券 = 3,
        /// <summary>A booked instruction put in the archive (预约归档).</summary>
        预约归档 = 6,
        /// <summary>A booking withdrawn (撤销预约).</summary>
        撤销预约 = 10
    }
}

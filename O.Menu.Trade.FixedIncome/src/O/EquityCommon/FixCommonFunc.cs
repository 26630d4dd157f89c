namespace O.EquityCommon
{
    /// <summary>What the fixed-income screens share.</summary>
    public static class FixCommonFunc
    {
        /// <summary>
        /// The direction under which a repo instruction's contract is registered: 103 for the
        /// financing side (正回购: 107, 109, 111, 113, 115, 117), 104 for the lending side (逆回购:
        /// the even numbers of the same run, 108 to 118); any other direction as it is.
        /// </summary>
        public static int GetEntrustDirection(int entrustDirection)
        {
            if (entrustDirection >= 107 && entrustDirection <= 118)
                return entrustDirection % 2 == 1 ? 103 : 104;
            return entrustDirection;
        }
    }
}

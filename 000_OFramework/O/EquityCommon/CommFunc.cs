namespace O.EquityCommon
{
    /// <summary>Rules the equity trade screens share.</summary>
    public static class CommFunc
    {
        /// <summary>Whether the trader is asked before an order beyond the available amount is forced (the default); off, it is forced at once.</summary>
        public static bool AvailableWarningEnabled = true;

        /// <summary>Whether an order of a direction is given by balance (a sum of money) rather than by amount: directions 13, 53 and 69.</summary>
        public static bool NeedEntrustByBalance(int directionNo)
        {
            switch (directionNo)
            {
                case 13:
                case 53:
                case 69:
                    return true;
            }
            return false;
        }

        /// <summary>Whether the trader is asked before an order beyond the available amount is forced.</summary>
        public static bool OpenAvailableWarning()
        {
            return AvailableWarningEnabled;
        }
    }
}

/*
 * Holds string constants for deal states and roll-back states; each constant's value is the text
 * that follows its numbered prefix.
 */
using O.Common.Public;
using O.Common.GlobalContext;

namespace O.Menu.Trade.FixedIncome
{
    public class DealStatus
    {
        public const string CNS_1_未成交              =    "未成交";
        public const string CNS_2_部分成交            =    "部分成交";
        public const string CNS_3_已成交              =    "已成交";
    }

    class RollBackStatus
    {
        public const string CNS_1_已回溯              =    "已回溯";
        public const string CNS_2_已成交              =    "已成交";
    }    
}

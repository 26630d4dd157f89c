/*
 * Gathers every part's screen registrations behind one call. AddTo passes the main window to each
 * part's partial method in turn, and each part's file registers its screens on that window through
 * MainForm.AddScreen.
 */
namespace O.Client
{
    /// <summary>
    /// The screens that the main window's menu opens, by part: each part adds its entries in its
    /// own Screens.&lt;Part&gt;.cs, implementing its method here.
    /// </summary>
    public static partial class Screens
    {
        /// <summary>
        /// Calls the parts in this fixed order, so AddScreen receives their screens one part after
        /// another in the same sequence.
        /// </summary>
        public static void AddTo(MainForm main)
        {
            AddTradeCalendar(main);
            AddLogUpload(main);
            AddAdviceToApprove(main);
            AddFaxServerManage(main);
            AddPrint(main);
            AddBank(main);
            AddFundGroup(main);
            AddInsTradeScreen(main);
            AddRiskQuery(main);
            AddFixedIncome(main);
        }

        /// <summary>
        /// When no file implements one of these partial declarations, the compiler drops both it
        /// and its call in AddTo, so that part adds nothing.
        /// </summary>
        static partial void AddTradeCalendar(MainForm main);       // 001
        static partial void AddLogUpload(MainForm main);           // 002
        static partial void AddAdviceToApprove(MainForm main);     // 003
        static partial void AddFaxServerManage(MainForm main);     // 004
        static partial void AddPrint(MainForm main);               // 005
        static partial void AddBank(MainForm main);                // 006
        static partial void AddFundGroup(MainForm main);           // 007, 010
        static partial void AddInsTradeScreen(MainForm main);      // 011
        static partial void AddRiskQuery(MainForm main);           // 012
        static partial void AddFixedIncome(MainForm main);         // 013
    }
}

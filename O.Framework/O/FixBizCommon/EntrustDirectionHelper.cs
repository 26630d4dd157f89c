using System.Drawing;

namespace O.FixBizCommon
{
    /// <summary>The colour a direction is shown in: buying and repo out red, selling and repo in blue.</summary>
    public static class EntrustDirectionHelper
    {
        public static Color GetEntrustDirectionColor(this int entrustDirection)
        {
            switch (entrustDirection)
            {
                case 1:
                case 3:
                    return Color.Red;
                case 2:
                case 4:
                    return Color.Blue;
                default:
                    return Color.Empty;
            }
        }
    }
}

/*
 * Maps an entrust direction id to a colour from the current skin, returned either as a Color or as
 * the name of the matching colour-set member. Ids 3, 5, 53 and 21 get the buy/rise/open colour,
 * ids 4, 6, 54 and 22 get the sell/fall/close colour, and every other id gets the regular font
 * colour.
 */
using System;
using System.Linq;
using System.Drawing;
using O.Common.Skin;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 委托方向帮助类
    /// </summary>
    public class EntrustDirectionHelper
    {
        /// <summary>
        /// 委托方向买入
        /// </summary>
        private static int[] buyEntrustsDirections = new int[] { 3, 5, 53, 21 };

        /// <summary>
        /// 委托方向卖出、平实盘仓
        /// </summary>
        private static int[] sellEntrustsDirections = new int[] { 4, 6, 54, 22 };

        /// <summary>
        /// 取委托方向颜色
        /// </summary>
        /// <param name="entrustDirectionId"></param>
        /// <returns></returns>
        public static Color GetEntrustDirectionColor(int entrustDirectionId)
        {
            // For example, 53 returns the buy colour, while 7, which is in neither array, returns
            // the regular font colour.
            if (buyEntrustsDirections.Contains(entrustDirectionId)) { return OSkinManager.ColorAdapter.买入_涨_开仓; }
            else if (sellEntrustsDirections.Contains(entrustDirectionId)) { return OSkinManager.ColorAdapter.卖出_跌_平仓; }
            else { return OSkinManager.ColorAdapter.字体_常规; }
        }

        /// <summary>
        /// 取委托方向颜色值
        /// </summary>
        /// <param name="entrustDirectionId"></param>
        /// <returns></returns>
        public static string GetEntrustDirectionColorEnum(int entrustDirectionId)
        {
            // Returns the enum member's name rather than the colour, so its three cases must stay
            // in step with GetEntrustDirectionColor.
            if (buyEntrustsDirections.Contains(entrustDirectionId)) { return OSkinManager.ColorSetEnum.买入_涨_开仓.ToString(); }
            else if (sellEntrustsDirections.Contains(entrustDirectionId)) { return OSkinManager.ColorSetEnum.卖出_跌_平仓.ToString(); }
            else { return OSkinManager.ColorSetEnum.字体_常规.ToString(); }
        }
    }
}

/*
 * Static helpers that turn raw codes into display text: compare-direction codes to symbols, market
 * names to yes/no checks, an integer time to a colon-separated string, and a quote-price-type code
 * to a caption. Each method stands alone and keeps no state.
 */
using O.BizCommon.EquityCache;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ.LogicHelper;
using O.Common.Public;
using System;
using System.Linq;

namespace O.Menu.Manage.AdviceToApprove
{
  internal class CommonHelper
  {

    /// <summary>
    /// 根据比较方向取比较方向对应的值
    /// </summary>
    /// <returns></returns>
    public static string getCompareDirectionSymbol(int compareDirection)
    {
      string compareDirectionSymbol = "";
      // Only codes 1 to 4 map to >, <, ≥ and ≤; any other code returns an empty string rather than
      // failing.
      switch (compareDirection)
      {
        case 1:
          compareDirectionSymbol = ">";
          break;
        case 2:
          compareDirectionSymbol = "<";
          break;
        case 3:
          compareDirectionSymbol = "≥";
          break;
        case 4:
          compareDirectionSymbol = "≤";
          break;
      }

      return compareDirectionSymbol;
    }

    /// <summary>
    /// 根据市场代码判断市场是否为期货市场
    /// </summary>
    /// <param name="market"></param>
    /// <returns></returns>
    public static bool isFuture(string market)
    {
      // This is a substring match, so a longer market name that contains one of the four names
      // still counts.
      if (market.Contains("上期所") || market.Contains("郑商所") || market.Contains("中金所") || market.Contains("大商所"))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// 根据市场代码判断市场是否为上海市场或者深圳市场
    /// </summary>
    /// <param name="market"></param>
    /// <returns></returns>
    public static bool isShsz(string market)
    {
      // Unlike isFuture, this is an exact comparison, so a name with extra text returns false.
      if (market == "上海" || market == "深圳")
        return true;
      else
        return false;
    }

    /// <summary>
    /// 转换时间格式
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static string convertTime(int time)
    {
      // Padding to six digits restores a dropped leading zero: 93005 becomes "093005", then
      // "09:3005", then "09:30:05". The second insert is at index 5 because the first colon
      // shifted the string.
      string entrustTimeStr = time.ToString().PadLeft(6, '0');
      entrustTimeStr = entrustTimeStr.Insert(2, ":");
      entrustTimeStr = entrustTimeStr.Insert(5, ":");
      return entrustTimeStr;
    }

    /// <summary>
    /// 报价方式
    /// </summary>
    /// <param name="quotePriceType"></param>
    /// <returns></returns>
    public static string getQuotePriceTypeCaption(string quotePriceType)
    {
      if (quotePriceType == null) return "--";

      // Codes other than "1" and "2" show "--", the same as null.
      string quotePriceTypeValue = "--";
      switch (quotePriceType)
      {
        case "1":
          quotePriceTypeValue = "最新价";
          break;
        case "2":
          quotePriceTypeValue = "盘口价";
          break;
      }

      return quotePriceTypeValue;
    }
  }
}

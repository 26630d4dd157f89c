/*
 * Ranks bond credit rating names and settles interbank repo details for the bank controls.
 * AppariseHelper turns each rating name into a rank through a fixed table, where a smaller number
 * means a stronger rating, and compares two ratings by rank. GetLowestOutAppraise reads a bond's
 * outside appraisals from the client cache and resolves each appraisal code to its name through
 * the cache dictionary. It then keeps the weakest one by calling GetLowerAppraise. The other
 * helpers look up a rival id by code, map a repo market and direction to a numeric entrust
 * direction, and cut a repo settlement balance down to whole units.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.Common.Public.StringOperate;
using O.Common.Public.Log;
using O.BizControl.GridControls.Classes;
using O.Common.LogicService.ModelLogicService.FixEntrust;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 评级系统动态调用辅助类
    /// </summary>
    public class AppariseHelper
    {
        /// <summary>
        /// 判断评级1是否低于评级2
        /// </summary>
        /// <param name="appraise1">评级1</param>
        /// <param name="appraise2">评级2</param>
        /// <returns>true：评级1低于评级2，false:评级1高于或等于评级2</returns>
        public static bool GetLowerAppraise(string appraise1, string appraise2)
        {
            // Stays false when the ranks are equal, and when both ratings are empty so the loop
            // never runs.
            bool ReturnValue = false;

            // The loop runs at least once when either rating is non-empty. A null argument throws here.
            int intMaxLength = appraise1.Length > appraise2.Length ? appraise1.Length : appraise2.Length;
            for (int i = 0; i < intMaxLength; i++)
            {
                // The whole ratings are ranked and compared, so the first pass decides the result.
                string strItemValue1 = appraise1;
                string strItemValue2 = appraise2;
                int intItemValue1 = GetNumFromStr(strItemValue1);
                int intItemValue2 = GetNumFromStr(strItemValue2);
                // Equal ranks never break, so every pass leaves the result false.
                if (intItemValue1 != intItemValue2)
                {
                    // A larger rank number is the weaker rating. For example, "AA" (3) against
                    // "AAA" (0) gives true, and "AAA" against "AA" gives false.
                    if (intItemValue1 > intItemValue2)
                    {
                        ReturnValue = true;
                        break;
                    }
                    else
                    {
                        ReturnValue = false;
                        break;
                    }
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// 从字符串中取某位字符
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="index">索引</param>
        /// <returns>字符串</returns>
        private static string GetStrAtIndex(string str, int index)
        {
            string ReturnValue = string.Empty;

            try
            {
                // Substring throws when the index is outside the string or str is null; the catch
                // then leaves the result empty.
                ReturnValue = str.Substring(index, 1);
            }
            catch (Exception ex)
            {
            }

            return ReturnValue;
        }


        /// <summary>
        /// 从评级严谨程度字符串中获取评级严谨成都数字算法
        /// </summary>
        /// <param name="input">输入string</param>
        /// <returns>输出int</returns>
        private static int GetNumFromStr(string input)
        {
            int result;
            // Matching is exact and case-sensitive. Any string not listed falls to the default 11,
            // so an unknown rating ranks below "C" (10).
            switch (input)
            {
                case "AAA":
                    result = 0;
                    break;
                case "AAg":
                    result = 1;
                    break;
                case "AA+":
                    result = 2;
                    break;
                case "AA":
                    result = 3;
                    break;
                case "AA-":
                    result = 4;
                    break;
                // An empty rating lands here, between "AA-" and "A-1".
                case "":
                    result = 5;
                    break;
                case "A-1":
                    result = 6;
                    break;
                case "A-2":
                    result = 7;
                    break;
                case "A-3":
                    result = 8;
                    break;
                case "B":
                    result = 9;
                    break;
                case "C":
                    result = 10;
                    break;
                default:
                    result = 11;
                    break;
            }

            return result;
        }
    }

    /// <summary>
    /// 银行间各控件之间通信辅助类
    /// </summary>
    public class BankCommonFunc
    {
        /// <summary>
        /// 获取评级严谨程度
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <returns></returns>
        public static IBondAppraiseOutCache GetLowestOutAppraise(int marketNo, string reportCode)
        {
            // Returns every outside appraisal cached for the bond with this market number and
            // report code.
            List<IBondAppraiseOutCache> objBondAppraiseOut = GContext.Get<IClientCacheReader>().BondAppraiseOut.Get1(marketNo, reportCode);
            IBondAppraiseOutCache objOverallAppraise = null;
            try
            {
                // A null or empty list skips the loop, and the method returns null.
                if (objBondAppraiseOut != null && objBondAppraiseOut.Count > 0)
                {

                    foreach (IBondAppraiseOutCache Appraise in objBondAppraiseOut)
                    {
                        // The first appraisal seeds the running weakest entry.
                        if (objOverallAppraise == null)
                        {
                            objOverallAppraise = Appraise;
                        }
                        else
                        {
                            // Appraise小于objOverallAppraise时，objOverallAppraise等于Appraise
                            string strAppraise = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)FieldsMetaData.BondAppraiseLevel, Appraise.OverallAppraise, false).SubDicName;
                            // Both codes are resolved to their dictionary names on each pass,
                            // because the running weakest entry can change between passes.
                            // GetNumFromStr ranks these names.
                            string strMaxAppraise = GContext.Get<IClientCacheReader>().Dictionary.GetPK((int)FieldsMetaData.BondAppraiseLevel, objOverallAppraise.OverallAppraise, false).SubDicName;
                            // Only a strictly weaker rating replaces the current one, so among
                            // equal ratings the earliest entry in the list is kept.
                            if (AppariseHelper.GetLowerAppraise(strAppraise, strMaxAppraise))
                            {
                                objOverallAppraise = Appraise;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception during a lookup returns the weakest entry found so far, which is
                // null if the first entry was never stored.
                return objOverallAppraise;
            }

            return objOverallAppraise;
        }

        /// <summary>
        /// 通过交易对手编码获取交易对手id；
        /// </summary>
        /// <param name="RivalCode"></param>
        /// <returns></returns>
        public static int GetRivalId(string RivalCode)
        {
            // Matches on RivalCode with ==, which is an ordinal, case-sensitive comparison.
            ITradeRivalCache cache = GContext.Get<IClientCacheReader>().TradeRival.Find(p => p.RivalCode == RivalCode);
            return cache.RivalId;
        }

        /// <summary>
        /// 通过业务类型获取交易方向；
        /// </summary>
        /// <param name="selfEntrustDirection"></param>
        /// <param name="marketIndictor"></param>
        /// <returns></returns>
        public static int GetEntrustDirection(char selfEntrustDirection, string marketIndictor)
        {
            // Stays 0 for any other market indicator or direction. The indicator must equal the
            // enum member's name text, because it is compared with ToString().
            int intEntrustDirection = 0;
            // Interbank repo maps a positive repo to 3 and a reverse repo to 4. Exchange repo maps
            // them the other way round, with positive to 6 and reverse to 5.
            if (marketIndictor == EnumMarketIndicator.银行间回购.ToString() && selfEntrustDirection == (char)EnumEntrustDirection.正回购)
            { intEntrustDirection = 3; }
            else if (marketIndictor == EnumMarketIndicator.银行间回购.ToString() && selfEntrustDirection == (char)EnumEntrustDirection.逆回购)
            { intEntrustDirection = 4; }
            else if (marketIndictor == EnumMarketIndicator.交易所回购.ToString() && selfEntrustDirection == (char)EnumEntrustDirection.正回购)
            { intEntrustDirection = 6; }
            else if (marketIndictor == EnumMarketIndicator.交易所回购.ToString() && selfEntrustDirection == (char)EnumEntrustDirection.逆回购)
            { intEntrustDirection = 5; }
            return intEntrustDirection;
        }
        /// <summary>
        /// 格式化银行间回购结算金额，去掉小数点后所有数字，当结算金额 ＜ 10元时，结算金额置为 0,该规则满足监管方要求
        /// </summary>
        /// <param name="balance"></param>
        /// <returns></returns>
        public static double GetRepoBalance(  double balance)
        {
         
            double dblBalance = 0;
            {
                // Negative balances also fall below 10 and become 0, for example 9.99 gives 0 and
                // -500 gives 0. A balance of exactly 10 takes the truncation branch and stays 10.
                if (balance < 10)
                {
                    dblBalance = 0;
                }
                else
                {
                    // Truncation drops the fractional part without rounding. For example, 1234.99
                    // becomes 1234 and 10.5 becomes 10.
                    dblBalance = Math.Truncate(balance);
                }
            }
            return dblBalance;
        }
    }
}

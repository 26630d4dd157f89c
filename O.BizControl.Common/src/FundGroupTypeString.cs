/*
 * Converts fund-group type codes into display labels, and display labels into FundGroupType
 * values. TypeToString takes a comma-separated list of single-character codes and returns the
 * matching labels joined by commas. StringToType accepts exactly one label and returns one enum
 * member, so a multi-label string has to be split before it is passed in. ALL lists the ten labels
 * in the same order as the codes in ALLNew, so TypeToString(ALLNew) yields ALL.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace O.BizControl.Common
{
    public class FundGroupTypeString
    {
        public const string ALL = "委托管理-沪深,委托管理-沪港通,委托管理-深港通,委托管理-期货,委托管理-两融,指令下达-沪深,指令下达-香港,指令下达-海外,指令下达-期货,指令下达-两融";
        public const string ALLNew = "1,2,3,4,h,m,n,p,o,t";
        public const string FreeTrade_HS = "委托管理-沪深";
        public const string FreeTrade_HHKT = "委托管理-沪港通";
        public const string FreeTrade_SHKT = "委托管理-深港通";
        public const string FreeTrade_FUTURE = "委托管理-期货";
        public const string FreeTrade_RZRQ = "委托管理-两融";
        public const string ORDER_HS = "指令下达-沪深";
        public const string ORDER_HKT = "指令下达-香港";
        public const string ORDER_OUT = "指令下达-海外";
        public const string ORDER_FUTURE = "指令下达-期货";
        public const string ORDER_RZRQ = "指令下达-两融";

        public static string TypeToString(string groupType)
        {
            string re = "";
            // Each piece is passed to Convert.ToChar, which accepts only a one-character string: a
            // piece like "12", or an empty one from "1,,2", an empty input or a trailing comma,
            // throws instead of being skipped, and a null groupType fails at Split.
            List<string> types = groupType.Split(',').ToList<string>();
            foreach (string type in types)
            {
                string strShow = "";
                switch (Convert.ToChar(type))
                {
                    case '1':
                        {
                            strShow = FreeTrade_HS;
                            break;
                        }
                    case '2':
                        {
                            strShow = FreeTrade_HHKT;
                            break;
                        }
                    case '3':
                        {
                            strShow = FreeTrade_SHKT;
                            break;
                        }
                    case '4':
                        {
                            strShow = FreeTrade_FUTURE;
                            break;
                        }
                    case 'h':
                        {
                            strShow = FreeTrade_RZRQ;
                            break;
                        }
                    case 'm':
                        {
                            strShow = ORDER_HS;
                            break;
                        }
                    case 'n':
                        {
                            strShow = ORDER_HKT;
                            break;
                        }
                    case 'p':
                        {
                            strShow = ORDER_OUT;
                            break;
                        }
                    case 'o':
                        {
                            strShow = ORDER_FUTURE;
                            break;
                        }
                    case 't':
                        {
                            strShow = ORDER_RZRQ;
                            break;
                        }
                    // Codes with no case, such as 'x', leave strShow empty and are dropped without
                    // error; codes are case-sensitive, so 'M' is not treated as 'm'.
                    default:
                        {
                            break;
                        }
                }
                if (!string.IsNullOrWhiteSpace(strShow))
                {
                    // Input order and duplicates are kept, so "m,1,1" becomes
                    // 指令下达-沪深,委托管理-沪深,委托管理-沪深.
                    re += strShow + ",";
                }
            }
            if (!string.IsNullOrWhiteSpace(re))
            {
                // Removes the separator left after the last label, so "1,x,h" traces to
                // 委托管理-沪深,委托管理-两融 with no trailing comma; when no code matched, re stays empty and
                // is returned as is.
                re = re.TrimEnd(',');
            }
            return re;
        }

        public static O.BizControl.Common.FundGroupType StringToType(string groupTypeString)
        {
            O.BizControl.Common.FundGroupType re = FundGroupType.CNS_无;
            // Matching is exact and ordinal on the whole string, so surrounding spaces, a
            // different case or a joined list such as ALL all fall to default, and a null input
            // also reaches default, leaving CNS_无.
            switch (groupTypeString)
            {
                case FreeTrade_HS:
                    {
                        re = FundGroupType.CNS_沪深投资组;
                        break;
                    }
                case FreeTrade_HHKT:
                    {
                        re = FundGroupType.CNS_沪港通投资组;
                        break;
                    }
                case FreeTrade_SHKT:
                    {
                        re = FundGroupType.CNS_深港通投资组;
                        break;
                    }
                case FreeTrade_FUTURE:
                    {
                        re = FundGroupType.CNS_期货投资组;
                        break;
                    }
                case FreeTrade_RZRQ:
                    {
                        re = FundGroupType.CNS_两融投资组;
                        break;
                    }
                case ORDER_HS:
                    {
                        re = FundGroupType.CNS_沪深集中交易;
                        break;
                    }
                // The 香港 order label maps to the 港股 member and the 海外 label to the 场外 member, so
                // the enum names do not repeat the label text word for word.
                case ORDER_HKT:
                    {
                        re = FundGroupType.CNS_港股集中交易;
                        break;
                    }
                case ORDER_OUT:
                    {
                        re = FundGroupType.CNS_场外集中交易;
                        break;
                    }
                case ORDER_FUTURE:
                    {
                        re = FundGroupType.CNS_期货集中交易;
                        break;
                    }
                case ORDER_RZRQ:
                    {
                        re = FundGroupType.CNS_两融集中交易;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return re;
        }
    }
}

/*
 * Wraps one risk-monitor result together with a fund trade status character and an optional
 * contact record, and exposes them as grid-bound properties whose attributes set column
 * visibility, captions and widths. Most getters read the wrapped result directly. The text
 * properties look codes up through the client cache reader from the global context on every read,
 * so they follow the cache instead of storing values. Set and calculated values are scaled by the
 * name of their display unit and then formatted by formatThousnadSymbol. Update and
 * UpdateFundTradeStatus replace the held data, so the same instance shows new values on its next
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.BizControl.GridControls;
using O.Common.LogicService;
using O.Common.Public;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using System.ComponentModel;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    public class RiskMonitorEntity
    {
        /// <summary>
        /// The monitor must not be null because nearly every getter dereferences it. The contact
        /// may be null, and the contact properties then show 无.
        /// </summary>
        public RiskMonitorEntity(ofkclientusemonitorresult monitor, char fundTradeStatus, ofkclientusemonitorcontacts contact)
        {
            _monitor = monitor;
            _fundTradeStatus = fundTradeStatus;
            _contact = contact;
        }

        private ofkclientusemonitorresult _monitor;
        private char _fundTradeStatus;
        /// <summary>
        /// May be null. Only the four contact properties read it, and each of them checks for null
        /// first.
        /// </summary>
        private ofkclientusemonitorcontacts _contact;

        /// <summary>
        /// Only the status changes. OpenPositionRight and TradePositionRight both return this
        /// field, so both columns change together.
        /// </summary>
        public void UpdateFundTradeStatus(char newStatus)
        {
            _fundTradeStatus = newStatus;
        }

        /// <summary>
        /// Swaps all three sources at once, so an existing row object shows fresh data on the next
        /// property read. The IsForceClear and IsChangeStatus flags are left as they were.
        /// </summary>
        public void Update(ofkclientusemonitorresult monitor, char fundTradeStatus, ofkclientusemonitorcontacts contact)
        {
            _monitor = monitor;
            _fundTradeStatus = fundTradeStatus;
            _contact = contact;
        }


        [ColumnFont(true)]
        [ColumnVisible]
        [Browsable(true)]
        [DisplayName("规则序号")]
        public int RuleId
        {
            get
            {
                return _monitor.RuleId;
            }
        }


        [Browsable(true)]
        [ColumnVisible]
        [ColumnWidth(350)]
        [DisplayName("监控说明")]
        public string RuleSummary
        {
            get
            {
                // Turns the placeholder tokens in the stored summary into a double quote,
                // less-than, apostrophe and greater-than. Each Replace runs on the result of the
                // previous one.
                return _monitor.RuleSummary.Replace("#_morequote_#", "\"").Replace("#_lt_#", "<").Replace("#_apos_#", "'").Replace("#_gt_#", ">");
            }
        }

        [Browsable(false)]
        [ColumnVisible(false)]
        [DisplayName("层次序号")]
        public int LayerId
        {
            get
            {
                return _monitor.LayerId;
            }
        }

        [Browsable(false)]
        [ColumnVisible(false)]
        [DisplayName("控制层次")]
        public int ControlLayer
        {
            get
            {
                return _monitor.ControlLayer;
            }
        }

        [Browsable(true)]
        [ColumnVisible]
        [ColumnWidth(185)]
        [DisplayName("产品名称")]
        public string FundName
        {
            get
            {
                // The layer id is used as the fund key. A missing or null-flagged cache entry
                // gives an empty name instead of an exception.
                IFundCache fundCache = GContext.Get<IClientCacheReader>().Fund.GetPK(_monitor.LayerId, false);
                if (fundCache == null || fundCache.IsNull())
                {
                    return string.Empty;
                }
                else
                {
                    return fundCache.FundName;
                }
            }
        }


        [Browsable(false)]
        [ColumnVisible(false)]
        [DisplayName("监控类别")]
        public int RuleType
        {
            get
            {
                return _monitor.RuleType;
            }
        }

        [Browsable(true)]
        [ColumnVisible]
        [ColumnWidth(140)]
        [DisplayName("监控类别")]
        public string RuleTypeName
        {
            get
            {
                return _monitor.RuleTypeName;
            }
        }

        [Browsable(true)]
        [ColumnVisible]
        [ColumnWidth(70)]
        [DisplayName("触警级别")]
        public int WarnLevel
        {
            get
            {
                return _monitor.WarnLevel;
            }
        }

        [Browsable(false)]
        [ColumnVisible(false)]
        [ColumnWidth(70)]
        [DisplayName("触警级别")]
        public string WarnLevelText
        {
            get
            {
                // Looks up dictionary 410016 using the warn level as a text key, so level 2 looks
                // for item "2". A missing entry gives an empty string.
                IDictionaryCache dicCache = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410016, WarnLevel.ToString(), false);
                if (dicCache == null || dicCache.IsNull())
                {
                    return string.Empty;
                }
                else
                {
                    return dicCache.SubDicName;
                }
            }
        }


        [Browsable(false)]
        [DisplayName("触警操作")]
        [ColumnVisible(false)]
        [ColumnWidth(100)]
        [CellCustomImage]
        public int WarnOperation
        {
            get
            {
                return _monitor.WarnOperation;
            }
        }

        [Browsable(true)]
        [ColumnVisible]
        [ColumnWidth(100)]
        [DisplayName("触警状态")]
        public string WarnOperationText
        {
            get
            {
                // Same lookup pattern as WarnLevelText, but in dictionary 410007 keyed by
                // WarnOperation.
                IDictionaryCache dicCache = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410007, WarnOperation.ToString(), false);
                if (dicCache == null || dicCache.IsNull())
                {
                    return string.Empty;
                }
                else
                {
                    return dicCache.SubDicName;
                }
            }
        }



        [Browsable(false)]
        [ColumnVisible(false)]
        [DisplayName("单位")]
        public int DisplayUnit
        {
            get
            {
                return _monitor.DisplayUnit;
            }
        }


        [ColumnVisible(false)]
        [Browsable(false)]
        [ColumnWidth(115)]
        [DisplayName("设置值")]
        public double SetValue
        {
            get
            {
                return _monitor.SetValue;
            }
        }

        [ColumnVisible]
        [Browsable(true)]
        [ColumnWidth(115)]
        [DisplayName("设置值")]
        public string SetValueText
        {
            get
            {
                // The unit name comes from dictionary 410013 keyed by DisplayUnit. It is trimmed
                // before the comparisons below, so surrounding spaces do not affect the exact "%"
                // match.
                string dicName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410013, DisplayUnit.ToString(), false).SubDicName.Trim();
                string SetValueText = string.Empty;
                // Any unit name containing 万 divides by 10000, so 1234567 becomes "123.4567"
                // followed by the unit. An exact "%" multiplies by 100, so 0.25 becomes
                // "25.0000%". Any other unit prints the raw value with 4 decimals.
                if (dicName.Contains("万"))
                {
                    SetValueText = formatThousnadSymbol(SetValue / 10000, 4) + dicName;
                }
                else if (dicName == "%")
                {
                    SetValueText = formatThousnadSymbol(SetValue * 100, 4) + dicName;
                }
                else
                {
                    SetValueText = formatThousnadSymbol(SetValue, 4) + dicName;
                }
                return SetValueText;
            }
        }

        [ColumnFont(false)]
        [ColumnVisible(false)]
        [Browsable(false)]
        [ColumnWidth(115)]
        [DisplayName("计算值")]
        public double CalcValue
        {
            get
            {
                return _monitor.CalcValue;
            }
        }

        [ColumnVisible(true)]
        [Browsable(true)]
        [ColumnWidth(115)]
        [DisplayName("计算值")]
        public string CalcValueText
        {
            get
            {
                // Same unit lookup and scaling as SetValueText, applied to CalcValue, so the set
                // and calculated columns always use the same unit.
                string dicName = GContext.Get<IClientCacheReader>().Dictionary.GetPK(410013, DisplayUnit.ToString(), false).SubDicName.Trim();
                string CalcValueText = string.Empty;
                if (dicName.Contains("万"))
                {
                    CalcValueText = formatThousnadSymbol(CalcValue / 10000, 4) + dicName;
                }
                else if (dicName == "%")
                {
                    CalcValueText = formatThousnadSymbol(CalcValue * 100, 4) + dicName;
                }
                else
                {
                    CalcValueText = formatThousnadSymbol(CalcValue, 4) + dicName;
                }
                return CalcValueText;
            }
        }

        [CellCustomImage]
        [ColumnVisible(true)]
        [Browsable(true)]
        [ColumnWidth(108)]
        [DisplayName("开仓权限")]
        public Char OpenPositionRight
        {
            get
            {
                // Both rights columns return this same status character.
                return _fundTradeStatus;
            }
        }

        [CellCustomImage]
        [ColumnVisible(true)]
        [Browsable(true)]
        [ColumnWidth(108)]
        [DisplayName("交易权限")]
        public Char TradePositionRight
        {
            get
            {
                return _fundTradeStatus;
            }
        }

        [Browsable(false)]
        [ColumnVisible(false)]
        public string Name
        {
            get
            {
                // A null contact and a blank name both fall back to 无. PhoneNo, MobileNo and
                // Remark repeat the same rule for their own fields.
                if (_contact != null && !string.IsNullOrWhiteSpace(_contact.Name))
                {
                    return _contact.Name;
                }
                else
                {
                    return "无";
                }
            }
        }
        [Browsable(false)]
        [ColumnVisible(false)]
        public string PhoneNo
        {
            get
            {
                if (_contact != null && !string.IsNullOrWhiteSpace(_contact.PhoneNo))
                {
                    return _contact.PhoneNo;
                }
                else
                {
                    return "无";
                }
            }
        }
        [Browsable(false)]
        [ColumnVisible(false)]
        public string MobileNo
        {
            get
            {
                if (_contact != null && !string.IsNullOrWhiteSpace(_contact.MobileNo))
                {
                    return _contact.MobileNo;
                }
                else
                {
                    return "无";
                }
            }
        }

        [Browsable(false)]
        [ColumnVisible(false)]
        public string Remark
        {
            get
            {
                if (_contact != null && !string.IsNullOrWhiteSpace(_contact.Remark))
                {
                    return _contact.Remark;
                }
                else
                {
                    return "无";
                }
            }
        }

        /// <summary>
        /// Plain flags held only on this object. No getter here reads them, and Update does not
        /// reset them.
        /// </summary>
        private bool isForceClear;
        [DisplayName("自动强平标志")]
        [Browsable(false)]
        public bool IsForceClear
        {
            get { return isForceClear; }
            set { isForceClear = value; }
        }

        private bool isChangeStatus;
        [Browsable(false)]
        [DisplayName("交易状态变更标志")]
        public bool IsChangeStatus
        {
            get { return isChangeStatus; }
            set { isChangeStatus = value; }
        }


        /// <summary>
        /// Formats with thousands separators and exactly `precision` decimals. Extra digits are cut
        /// off, not rounded. For example, 12345.678912 with precision 4 gives "12,345.6789", and 7
        /// gives "7.0000". The decimal part is taken from double.ToString, so a value printed
        /// with a comma decimal separator under the current culture would not split as expected.
        /// </summary>
        private string formatThousnadSymbol(double num, int precision)
        {
            // Prints up to 15 decimals with no grouping and no exponent, so the digits after the
            // point can be split off as text.
            string displayNum = num.ToString("0.###############");
            string rightString = displayNum.IndexOf('.') < 0 ? string.Empty : displayNum.Split('.')[1];
            // Short fractions are padded with zeros and long ones are cut, so exactly precision
            // digits remain. With precision 4 the fraction is never empty.
            if (rightString.Length <= precision)
            {
                rightString = rightString.PadRight(precision, '0');
            }
            if (rightString.Length > precision)
            {
                rightString = rightString.Substring(0, precision);
            }

            // Only the integer text is reformatted with grouping; the fraction is already fixed
            // above.
            displayNum = displayNum.Split('.')[0];
            // The sign is read from the text because a value between -1 and 0 has the integer text
            // "-0". That becomes zero as a decimal and may print without a minus. The check below
            // puts the minus back, so -0.5 gives "-0.5000".
            bool isNegative = displayNum.StartsWith("-");

            displayNum = NumberHelper.DisplayFormat(Convert.ToDecimal(displayNum), NumberDisplayFormat.Standard, "N0", RoundMode.AwayFromZero);
            if (isNegative && !displayNum.StartsWith("-"))
            {
                displayNum = "-" + displayNum;
            }
            // The fraction is empty only when precision is 0, and then no point is appended.
            if (rightString != string.Empty)
            {
                return displayNum + "." + rightString;
            }
            return displayNum;
        }
    }
}

/*
 * Shows one strategy parameter record as read-only label/value pairs in the grid of boxes that the
 * designer part lays out. setShszStrageParams reads only the first record in the list. It fills
 * the quantity column (boxes 1–7) by EntrustAmountMode, then the offset box, then the price column
 * (boxes 8–13) by EntrustPriceMode, and hands the last rows to setLastParam for price modes '2'
 * and '3'. Coded values become display text through the client cache dictionary, looked up by a
 * numeric dictionary id and the char code turned into a string. The same boxes change label and
 * meaning between modes, so their content depends on which branches ran.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.LogicServiceEQ;
using O.Common.GlobalContext;
using O.BizCommon.Cache;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 策略参数显示
    /// </summary>
    public partial class PanelForStrage2 : OUserControl
    {
        public PanelForStrage2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 显示上证策略参数
        /// </summary>
        /// <param name="JyOadviseStrategyparam"></param>
        public void setShszStrageParams(List<jy_oadvise_strategyparam> JyOadviseStrategyparam)
        {
            // Some branches below hide boxes 7, 12 and 13, so each call shows them again first;
            // without this a layout hidden by an earlier call would carry over. This reset runs
            // even when the list is empty.
            oLabelTextBox7.Visible = true;
            oLabelTextBox12.Visible = true;
            oLabelTextBox13.Visible = true;
            // With an empty list the boxes keep whatever values they last held (the designer's
            // "--" on first use), and only the visibility reset above takes effect.
            if (JyOadviseStrategyparam.Count < 1) return;
            jy_oadvise_strategyparam result = JyOadviseStrategyparam[0];
            var amountMode = result.EntrustAmountMode;
            //数量模式
            oLabelTextBox1.LabelText = "数量模式：";

            // Remove(0, Length - 6) keeps only the last six characters: a string ending in
            // "093000" yields "093000". A string shorter than six characters gives a negative
            // count, and Remove then throws ArgumentOutOfRangeException.
            var SchemeStartTime = result.SchemeStartTime.Remove(0, result.SchemeStartTime.Length - 6);
            var SchemeEndTime = result.SchemeEndTime.Remove(0, result.SchemeEndTime.Length - 6);
            // Modes '1' and 'c' share one layout: box 2 holds the amount, box 3 the offset mode,
            // box 4 the offset value, box 5 start~end, box 6 the interval, and box 7 is hidden.
            // Any other mode code falls to the last branch, which moves each item down one box and
            // uses box 7 for the interval.
            if (amountMode == '1') //定量      
            {
                oLabelTextBox1.Value = "固定数量";

                oLabelTextBox2.LabelText = "每笔数量：";
                oLabelTextBox2.Value = result.EachEntrustAmount.ToString() + "股";

                oLabelTextBox3.LabelText = "偏移模式：";
                oLabelTextBox3.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400023,
                                                                          result.EntrustAmountOffsetMode.ToString(),
                                                                          false).SubDicName;

                oLabelTextBox5.LabelText = "起止时间：";
                oLabelTextBox5.Value = SchemeStartTime + "~" + SchemeEndTime;

                oLabelTextBox6.LabelText = "扫描间隔：";
                oLabelTextBox6.Value = result.PercycleIntervalTime.ToString() + "秒";

                oLabelTextBox7.Visible = false;
            }
            else if (amountMode == 'c') //市场成交量%
            {
                oLabelTextBox1.Value = "市场成交量百分比";
                oLabelTextBox2.LabelText = "数量比例：";
                // EachEntrustAmount is read as a fraction here and multiplied by 100, so a stored
                // 0.25 shows as "25%"; in mode '1' the same field is shown as a share count
                // instead.
                oLabelTextBox2.Value = (result.EachEntrustAmount * 100).ToString() + "%";

                oLabelTextBox3.LabelText = "偏移模式：";
                oLabelTextBox3.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400023,
                                                                  result.EntrustAmountOffsetMode.ToString(),
                                                                  false).SubDicName;
                oLabelTextBox5.LabelText = "起止时间：";
                oLabelTextBox5.Value = SchemeStartTime + "~" + SchemeEndTime;

                oLabelTextBox6.LabelText = "扫描间隔：";
                oLabelTextBox6.Value = result.PercycleIntervalTime.ToString() + "秒";

                oLabelTextBox7.Visible = false;
            }
            else  //行情数量%
            {
                oLabelTextBox1.Value = "行情数量百分比";

                oLabelTextBox2.LabelText = "行情方式：";
                // The amount mode code itself is the key into dictionary 400025, so this box names
                // the particular mode that reached this branch.
                oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400025,
                                                                       result.EntrustAmountMode.ToString(),
                                                                       false).SubDicName; ;

                oLabelTextBox3.LabelText = "数量比例：";
                oLabelTextBox3.Value = (result.EachEntrustAmount * 100).ToString() + "%";

                oLabelTextBox4.LabelText = "偏移模式：";
                oLabelTextBox4.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400023,
                                                                  result.EntrustAmountOffsetMode.ToString(),
                                                                  false).SubDicName;
                oLabelTextBox6.LabelText = "起止时间：";
                oLabelTextBox6.Value = SchemeStartTime + "~" + SchemeEndTime;

                oLabelTextBox7.LabelText = "扫描间隔：";
                oLabelTextBox7.Value = result.PercycleIntervalTime.ToString() + "秒";
            }


            // The offset value goes into box 4 for modes '1' and 'c' and into box 5 for the rest,
            // following the shifted layout. Offset mode '1' shows a share count, and '2' shows a
            // fraction as a percentage (0.5 gives "50%").
            if (result.EntrustAmountOffsetMode == '1') //偏移模式
            {
                if (amountMode == '1' || amountMode == 'c')
                {
                    oLabelTextBox4.LabelText = "偏移数量：";
                    oLabelTextBox4.Value = result.EntrustAmountOffset.ToString() + "股";
                }
                else
                {
                    oLabelTextBox5.LabelText = "偏移数量：";
                    oLabelTextBox5.Value = result.EntrustAmountOffset.ToString() + "股";
                }
            }
            else if (result.EntrustAmountOffsetMode == '2')
            {
                if (amountMode == '1' || amountMode == 'c')
                {
                    oLabelTextBox4.LabelText = "偏移比例：";
                    oLabelTextBox4.Value = (result.EntrustAmountOffset * 100).ToString() + "%";
                }
                else
                {
                    oLabelTextBox5.LabelText = "偏移比例：";
                    oLabelTextBox5.Value = (result.EntrustAmountOffset * 100).ToString() + "%";
                }
            }
            else
            {
                // With no offset (a mode other than '1' or '2') the offset box shows "--", and the
                // price section below still fills boxes 8 to 13.
                if (amountMode == '1' || amountMode == 'c')
                    oLabelTextBox4.Value = "--";
                else
                    oLabelTextBox5.Value = "--";
            }
            //价格模式          
            oLabelTextBox8.LabelText = "价格模式：";
            // The price column is filled the same way whatever the quantity mode is; only
            // EntrustPriceMode decides its layout.
            oLabelTextBox8.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400026,
                                                                  result.EntrustPriceMode.ToString(),
                                                                  false).SubDicName;
            // Price modes '2' and '3' both fill boxes 9–11 and pass boxes 12–13 to setLastParam.
            // Any other mode puts the limit definition in box 10 and auto-withdraw in box 11, and
            // hides boxes 12 and 13.
            if (result.EntrustPriceMode == '2') //定价委托
            {
                oLabelTextBox9.LabelText = "每笔价格：";
                oLabelTextBox9.Value = result.EntrustPrice.ToString() + "元";

                oLabelTextBox10.LabelText = "价格增幅：";
                oLabelTextBox10.Value = (result.EntrustPriceOffset * 100).ToString() + "%";

                oLabelTextBox11.LabelText = "极限定义：";
                oLabelTextBox11.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400021,
                                                                          result.LimitPriceType.ToString(),
                                                                          false).SubDicName;
                setLastParam(result);
            }
            else if (result.EntrustPriceMode == '3')
            {
                oLabelTextBox9.LabelText = "行情价格：";
                oLabelTextBox9.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400006,
                                                                            result.QuotePriceType.ToString(),
                                                                            false).SubDicName;

                oLabelTextBox10.LabelText = "价格增幅：";
                oLabelTextBox10.Value = (result.EntrustPriceOffset * 100).ToString() + "%";

                oLabelTextBox11.LabelText = "极限定义：";
                oLabelTextBox11.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400021,
                                                                          result.LimitPriceType.ToString(),
                                                                          false).SubDicName;
                setLastParam(result);
            }
            else
            {
                oLabelTextBox9.LabelText = "价格类型：";
                oLabelTextBox9.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610088,
                                                                          result.EntrustPriceType.ToString(),
                                                                          false).SubDicName;
                // An empty dictionary name is replaced with "--" so this box is not left blank;
                // the other lookups in this method show whatever SubDicName returns.
                if (oLabelTextBox9.Value == "")
                {
                    oLabelTextBox9.Value = "--";
                }
                oLabelTextBox10.LabelText = "极限定义：";
                oLabelTextBox10.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400021,
                                                                          result.LimitPriceType.ToString(),
                                                                          false).SubDicName;

                oLabelTextBox11.LabelText = "自动撤单：";
                int m = result.WithdrawTime;
                // WithdrawTime is a number of seconds: 30 shows "在不成交30秒后", and zero or a negative
                // value shows "--".
                oLabelTextBox11.Value = m > 0 ? "在不成交" + m + "秒后" : "--";

                oLabelTextBox12.Visible = false;
                oLabelTextBox13.Visible = false;
            }
        }
        /// <summary>
        /// 上证最后的参数
        /// </summary>
        /// <param name="result"></param>
        private void setLastParam(jy_oadvise_strategyparam result)
        {
            // For limit types '1' and '7' no limit value is shown, so box 12 takes the
            // auto-withdraw text and box 13 is hidden. The early return keeps the code below from
            // relabelling box 12 and showing box 13 again.
            if (result.LimitPriceType == '1' || result.LimitPriceType == '7')
            {
                oLabelTextBox12.LabelText = "自动撤单：";
                int m = result.WithdrawTime;
                oLabelTextBox12.Value = m > 0 ? "在不成交" + m + "秒后" : "--";
                oLabelTextBox13.Visible = false;
                return;
            }
            // Type '2' shows LimitPrice as an absolute price in yuan. Every other type that
            // reaches here treats it as a fraction, so 0.5 shows as "50%". In both cases box 13
            // then shows the auto-withdraw time.
            if (result.LimitPriceType == '2') //极限定义
            {
                oLabelTextBox12.LabelText = "极限价格：";
                oLabelTextBox12.Value = result.LimitPrice.ToString() + "元";
            }
            else
            {
                oLabelTextBox12.LabelText = "价格增幅：";
                oLabelTextBox12.Value = (result.LimitPrice * 100).ToString() + "%";
            }
            oLabelTextBox13.LabelText = "自动撤单：";
            int n = result.WithdrawTime;
            oLabelTextBox13.Value = n > 0 ? "在不成交" + n + "秒后" : "--";//值不大于0时，显示为“--”            
        }
    }
}

/*
 * Shows one stop-profit or stop-loss condition read-only. The caller builds the panel, then passes
 * an advice-scheme parameter record to setShszParamForStopLoss. That method writes the code, the
 * stock name looked up in the client cache, the trigger price, the amount and a formatted entrust
 * price into five labelled boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using O.BizControl.BaseControl;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 交易条件---- 
    /// -个股止盈
    /// --个股止损
    /// </summary>
    public partial class PanelForStrage3 : OUserControl
    {
        public PanelForStrage3()
        {
            InitializeComponent();
        }

        public void setShszParamForStopLoss(jy_oadvise_advschemeparam result)
        {
            oLabelTextBox1.Value = result.ReportCode;
            oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo).StockName;
            // (char)(5 + '0') is the digit character '5'. Only that type gets the stop-profit
            // labels; every other type gets stop-loss labels, so the same two boxes serve both.
            if (result.AdvType == ((char)(5 + '0')))
            {
                oLabelTextBox3.LabelText = "止盈价格：";
                oLabelTextBox3.Value = result.TriggerPrice.ToString();

                oLabelTextBox4.LabelText = "止盈数量：";
                oLabelTextBox4.Value = result.EntrustAmount.ToString();

            }
            else
            {
                oLabelTextBox3.LabelText = "止损价格：";
                oLabelTextBox3.Value = result.TriggerPrice.ToString();

                oLabelTextBox4.LabelText = "止损数量：";
                oLabelTextBox4.Value = result.EntrustAmount.ToString();
            }
            String algoEntrustPriceType = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400008, result.AlgoEntrustPriceType.ToString()).SubDicName;
            // Only price types '2' and '3' rewrite this box. For example, type '2' with price 10.5
            // shows the dictionary name, then 10.5元. Any other type leaves the box as it was, '--'
            // on a fresh panel.
            if (result.AlgoEntrustPriceType == ((char)(2 + '0')))
            {
                oLabelTextBox5.Value = algoEntrustPriceType + result.EntrustPrice.ToString() + "元";
            }
            else if (result.AlgoEntrustPriceType == ((char)(3 + '0')))
            {
                oLabelTextBox5.Value = algoEntrustPriceType + result.AlgoEntrustPriceInterval.ToString() + "个股差";
            }
        }
    }
}

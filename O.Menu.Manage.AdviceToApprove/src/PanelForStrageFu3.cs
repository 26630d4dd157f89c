/*
 * Fills a read-only panel of labelled boxes from one futures advice scheme record, turning ids and
 * codes into display names through the client cache and its dictionary. The constructor builds the
 * layout with "--" placeholders, and setFuStrageParams must be called afterwards to replace them.
 * TriggerMode decides both how the two leg codes are joined and how the trigger value is labelled.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.LogicServiceDE;

namespace O.Menu.Manage.AdviceToApprove
{
    public partial class PanelForStrageFu3 : OUserControl
    {

        public PanelForStrageFu3()
        {
            // Creates every box; setFuStrageParams dereferences them, so it must not run before
            // this call.
            InitializeComponent();
        }

        public void setFuStrageParams(jy_oadvise_futadvschemeparam result)
        {
            oLabelTextBox1.Value = GContext.Get<IClientCacheReader>().Fund.GetPK(result.FundId, false).FundName;
            // The CombiEnable setting decides whether box 2 shows a combination or a unit name;
            // its label is rewritten each call so it matches the value shown.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                oLabelTextBox2.LabelText = "组合名称：";
                oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Combi.GetPK(result.CombiId, false).CombiName;
            }
            else
            {
                oLabelTextBox2.LabelText = "单元名称：";
                oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Asset.GetPK(result.AssetId, false).AssetName;
            }
            oLabelTextBox3.Value = result.ReportCode;
            oLabelTextBox4.Value = GContext.Get<IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo, false).StockName;
            // Coded fields are turned into strings and looked up by dictionary id, and SubDicName
            // is the text shown.
            oLabelTextBox5.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, result.EntrustDirection.ToString(), false).SubDicName;
            oLabelTextBox6.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400002, result.AdvType.ToString(), false).SubDicName;
            oLabelTextBox7.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(40351, result.InvestType.ToString(), false).SubDicName;
            string legSeparator = "";
            // TriggerMode '1' joins the leg codes with "-", and any other mode uses "/", so codes
            // A and B give "A-B" or "A/B".
            if(result.TriggerMode== '1')
            {
                legSeparator = "-";
            }
            else
            {
                legSeparator = "/";
            }
            oLabelTextBox8.Value = result.FirstlegReportcode + legSeparator + result.SecondlegReportcode;
            // Ratios are shown as first:second, so 1 and 2 give "1:2".
            oLabelTextBox9.Value = result.FirstlegRatio.ToString() + ":" + result.SecondlegRatio.ToString();
            oLabelTextBox10.Value = result.FirstlegRatioMonitor.ToString() + ":" + result.SecondlegRatioMonitor.ToString();
            // Only the label differs between modes; TriggerPriceInterval is shown as is in both.
            if (result.TriggerMode== '1')
            {
                oLabelTextBox11.LabelText = "价        差：";
                oLabelTextBox11.Value = result.TriggerPriceInterval.ToString();
            }
            else
            {
                oLabelTextBox11.LabelText = "比        值：";
                oLabelTextBox11.Value = result.TriggerPriceInterval.ToString();
            }
            oLabelTextBox13.Value = result.EntrustAmount.ToString() + "手";
            // An unlisted CmborderType returns here, so boxes 14, 15, 16 and 12 keep their earlier
            // text ("--" on a first call).
            if(result.CmborderType == '0')
            {
                oLabelTextBox14.Value = "单腿";
            }
            else if (result.CmborderType == '1')
            {
                oLabelTextBox14.Value = "套利";
            }
            else if (result.CmborderType == '2')
            {
                oLabelTextBox14.Value = "移仓";
            }
            else if (result.CmborderType == '3')
            {
                oLabelTextBox14.Value = "互换";
            } else
            {
                return;
            }
            // Each leg uses its own dictionary id, and a price type X with interval 2 gives
            // "[X]超2个最小价差".
            oLabelTextBox15.Value = "[" + GContext.Get<IClientCacheReader>().Dictionary.GetPK(400018, result.FirstlegEntrustPriceType.ToString(), false).SubDicName + "]超" + result.FirstlegPriceInterval.ToString() + "个最小价差";
            oLabelTextBox16.Value = "[" + GContext.Get<IClientCacheReader>().Dictionary.GetPK(400016, result.SecondlegEntrustPriceType.ToString(), false).SubDicName + "]超" + result.SecondlegPriceInterval.ToString() + "个最小价差";
            oLabelTextBox12.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400035, result.ValidTimeType.ToString(), false).SubDicName;


        }


    }
}

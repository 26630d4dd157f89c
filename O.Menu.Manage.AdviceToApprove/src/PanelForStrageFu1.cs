/*
 * Shows a futures advice scheme's trade conditions read-only. setFuStrageParams takes one futures
 * scheme parameter record and fills nine labelled boxes. It turns ids and code characters into
 * names through the client cache and its dictionaries. The advice type chooses the trigger text
 * and whether the valid-time box is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.LogicServiceDE;
using O.BizCommon.Cache;

namespace O.Menu.Manage.AdviceToApprove
{
    /// <summary>
    /// 交易条件--期货
    /// </summary>
    public partial class PanelForStrageFu1 : OUserControl
    {
        public PanelForStrageFu1()
        {
            InitializeComponent();
        }

        public void setFuStrageParams(jy_oadvise_futadvschemeparam result)
        {
            oLabelTextBox1.Value = GContext.Get<IClientCacheReader>().Fund.GetPK(result.FundId).FundName;
            // With combinations enabled for the operator, the second box is relabelled and shows
            // the combination name; otherwise it shows the asset unit name, so its label always
            // matches its content.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                oLabelTextBox2.LabelText="组合名称：";
                oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Combi.GetPK(result.CombiId).CombiName;
            }
            else
            {
                oLabelTextBox2.LabelText="单元名称：";
                oLabelTextBox2.Value = GContext.Get<IClientCacheReader>().Asset.GetPK(result.AssetId).AssetName;
            }
            oLabelTextBox3.Value = result.ReportCode;
            oLabelTextBox4.Value = GContext.Get<IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo).StockName;
            oLabelTextBox5.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403, result.EntrustDirection.ToString()).SubDicName;
            oLabelTextBox8.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400002, result.AdvType.ToString()).SubDicName;
            // Every branch sets the visibility of the valid-time box, which only type '3' shows,
            // so filling the panel again with another type hides it.
            if (result.AdvType == ((char)(1 + '0')))
            {
                oLabelTextBox9.Value = "手工处理";
                oLabelTextBox11.Visible = false;
            }
            else if (result.AdvType == ((char)(3 + '0')))
            {
                String sub = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400006, result.QuotePriceType.ToString()).SubDicName;
                // The trigger text joins the quote price type name, the comparison symbol from
                // CommonHelper and the trigger price. For example, a trigger price of 12.5 ends
                // the text with 12.5.
                oLabelTextBox9.Value = sub + CommonHelper.getCompareDirectionSymbol(result.CompareDirection) + result.TriggerPrice.ToString();
                oLabelTextBox11.Visible = true;
                oLabelTextBox11.Value = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400035, result.ValidTimeType.ToString()).SubDicName;
            }
            else if (result.AdvType == ((char)(4 + '0')))
            {
                oLabelTextBox11.Visible = false;
                oLabelTextBox9.Value = "当行情时间到达[" + CommonHelper.convertTime(result.TriggerTime) + "]时";
            }
            else
            {
                oLabelTextBox11.Visible = false;
                oLabelTextBox9.Value = "当重新进入交易状态(根据客户端时间判断)，且期货交易菜单处于打开状态时";
            }

            String algoEntrustPriceType = GContext.Get<IClientCacheReader>().Dictionary.GetPK(400008, result.AlgoEntrustPriceType.ToString()).SubDicName;
            // Types '3', '4' and '5' add the interval. For example, interval 2 gives the type
            // name, then 超2个价差. Other types show the name alone.
            if (result.AlgoEntrustPriceType == ((char)(3 + '0')) || result.AlgoEntrustPriceType == ((char)(4 + '0')) || result.AlgoEntrustPriceType == ((char)(5 + '0')))
            {
                oLabelTextBox10.Value = algoEntrustPriceType + "超" + result.AlgoEntrustPriceInterval.ToString() + "个价差";
            }
            else
            {
                oLabelTextBox10.Value = algoEntrustPriceType;
            }

        }
    }
}

/*
 * Copies one order's fields into a single jy_ofixedzzgconfirm record and adds it to the input's
 * JyOexchangebizSpotEntrust list. It then submits the input through LSControllerEQ's 债转股委托确认
 * service under the operator's company id and returns the service output unchanged.
 */
using System;
using O.Common.Interface;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.LogicService;
using O.Common.Public;
using O.BizCommon.ObjectCache;
using O.EquityCommon;
using O.BizCommon.EquityCache;
using O.Common.Core;
using O.BizControl;
using O.BizControl.Fixed;
using O.BizCommon.Cache;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedBondToStockService
    {
        public Common.LogicServiceEQ.LSOUTPUT_固定收益_债转股委托确认 Order(OrderIn orderInput)
        {
            var pInput = new LSINPUT_固定收益_债转股委托确认();
            var entity = new jy_ofixedzzgconfirm();
            // Ids and the market number go through Convert.ToInt32, so a value that cannot be
            // converted throws here, before any service call is made.
            entity.FundId = Convert.ToInt32(orderInput.FundId);
            entity.AssetId = Convert.ToInt32(orderInput.AssetId);
            entity.CombiId = Convert.ToInt32(orderInput.CombiId);
            entity.MarketNo = Convert.ToInt32(orderInput.MarketNo);
            entity.ReportCode = orderInput.StockCode;//现券代码
            entity.EntrustDirection = orderInput.EntrustDirectID;
            // EntrustAmount is filled from InsRemainNum, so the order covers whatever remaining
            // quantity the caller passes in.
            entity.EntrustAmount = Convert.ToDouble(orderInput.InsRemainNum);
            entity.InsId = orderInput.InsId;//转换成功的原始合同号
            entity.Linkman = orderInput.Linkman;//联系人
            entity.ClearSpeed = orderInput.ClearSpeed;//清算速度
            entity.PhoneNo = orderInput.PhoneNo;//联系电话
            entity.EngagedNo = orderInput.EngagedNo;//对手方合同号
            entity.RivalSeat = orderInput.RivalSeat;//对手方席位
            entity.RivalTradercode = orderInput.RivalTradercode;//对手方交易员
            entity.ThirdRemark = BizEnumValue.GetBizEnumValueCaption(ENTRUST_PROP.财务公司委托);//三级备注
            // The investment type is always sent as '1', whatever the order input holds.
            entity.InvestType = '1';//投资类别默认固定收益
            entity.InsStockId = orderInput.InsStockId;
            pInput.JyOexchangebizSpotEntrust.Add(entity);
            // The call has no try/catch and no null check, so exceptions from the service reach
            // the caller as thrown and a null output is returned as is.
            LSOUTPUT_固定收益_债转股委托确认 reslut = GContext.Get<LSControllerEQ>().LS_固定收益_债转股委托确认.Call(pInput, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            return reslut;
        }

    }
}

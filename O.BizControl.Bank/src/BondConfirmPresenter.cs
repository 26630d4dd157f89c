/*
 * Submits bond confirmations and saves confirmation options on background runs of an AsyncManager,
 * reporting through the view's ConfirmResult, ConfirmOptionLoad and FailHandle. A confirmation
 * goes to DataBaseService.BondConfirm with alx as the risk callback, and alx defers to the view's
 * OrderRiskConfirm. The first returned confirm record is converted and shown. A successful entry
 * that carries an instruction id is also built into a BankDealConfirmCache and inserted into the
 * shared client cache, unless its serial number is already there.
 */
using System;
using System.Collections.Generic;
using O.Common.Thread;
using O.BizCommon.FixCache;
using O.FixBizCommon;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{

	//*********************************************************************************
	//报单录入/成交确认界面的业务控制类
	//*********************************************************************************
	class BondConfirmPresenter : IBondConfirmPresenter
	{
		#region 变量

		private IBondConfirmView localView;
		/// <summary>
		/// Constructed with FailHandle, which is also where both workers here send their
		/// exceptions.
		/// </summary>
		private AsyncManager localAsync;
        private DataBaseService localService;

		#endregion

		#region 构造函数

		public BondConfirmPresenter(IBondConfirmView view)
		{
			localView = view;
			localAsync = new AsyncManager(localView.FailHandle);                
		    localService = new DataBaseService();
		}
		#endregion

		#region 成交单选项保存

		public void ConfirmOptionSave(BondTradeParam args)
		{
			if (localAsync.IsRunning<BondTradeParam>(saveConfirmOption))
				localAsync.StopInvoke<BondTradeParam>(saveConfirmOption);
			localAsync.BeginInvoke<BondTradeParam>(saveConfirmOption, args);

		}

		#endregion

		#region 成交单报入

		public void BondConfirm(BondOrderIn args)
		{
            if (localAsync.IsRunning<BondOrderIn>(this.bondConfirm))
				localAsync.StopInvoke<BondOrderIn>(this.bondConfirm);
            localAsync.BeginInvoke<BondOrderIn>(this.bondConfirm, args);
		}

		private void bondConfirm(AsyncContext context, BondOrderIn args)
		{
		    DataBaseService.IsImplement action = null;
		    try
		    {
		        // action starts out null, so the coalescing assignment always passes alx as the
		        // risk-confirmation callback.
		        var ret = localService.BondConfirm(args, action ??
		            (action = alx));

		        // If there is no output or LstConfirmOut is empty, the run ends with nothing
		        // shown. After this check only the first confirm record is used.
		        if (ret == null || ret.LstConfirmOut == null || ret.LstConfirmOut.Count < 1)
		            return;

		        // The cache row is built from the request before the conversion runs.
		        // confirmCacheAdd then fills in the confirm number from the result.
		        var confirmCache = getConfirmCache(args);

		        var result = localService.converConfirmOut(ret.LstConfirmOut[0], args);

		        confirmCacheAdd(confirmCache, result);
				localAsync.CallView<BankConfirmResult>(localView.ConfirmResult, result);
		    }
		    catch (Exception ex)
		    {
		        localAsync.CallView<Exception>(localView.FailHandle, ex);
		    }
		}


        //银行间成交单录入指令后，将结果存储到内存中
        void confirmCacheAdd(BankDealConfirmCache confirmCache, BankConfirmResult result)
        {
            //录入不成功
            if (result == null)
                return;
            // A non-zero ErrorNo leaves the cache untouched.
            if (result.ErrorNo != 0)
                return;
            
            //更新实时成交单编号
            confirmCache.RealdealSerialNo = result.ConfirmNo;
            confirmCache.RollbackStatus = '0';

            //没有指令编号时不存入缓存
            if (confirmCache.InsId <= 0)
                return;

            // The lookup and the insert run under a lock on the BankDealConfirm cache object. This
            // stops two confirmations from both finding the serial number absent and both
            // inserting it, but only against other code that locks the same object.
            lock (GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm)
            {
                //存入客户端缓存
                var newConfirmCache = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm.GetPK(confirmCache.RealdealSerialNo, false);
                // An existing, non-null entry for this RealdealSerialNo is kept, and the new row
                // is dropped.
                if (newConfirmCache != null && !newConfirmCache.IsNull())
                    return;

                //存入指令缓存
                (GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankDealConfirm as ICache<BankDealConfirmCache>).Insert(confirmCache, true, true);
            }
        }

        //录入成功，将数据存入客户端缓存
        BankDealConfirmCache getConfirmCache(BondOrderIn args)
        {
            BankDealConfirmCache confirmCache = new BankDealConfirmCache();
            confirmCache.FundId = args.FundId;
            confirmCache.AssetId = args.AssetId;
            confirmCache.CombiId = args.CombiId;
            confirmCache.MarketNo = 5;
            confirmCache.InsId = args.InsId;
            confirmCache.ReportCode = args.StockCode;
            confirmCache.EntrustDirection = args.EntrustDirection;
            // FaceNumber is scaled by 10000, so a FaceNumber of 3 stores a FaceBalance of 30000.
            confirmCache.FaceBalance = args.FaceNumber * 10000L;
            confirmCache.ClearSpeed = args.ClearSpeed;
            
            confirmCache.TradeRivalNo = BankCommonFunc.GetRivalId(args.RivalCode);
            confirmCache.ContactId = args.LinkManNo;

            confirmCache.MatureYield = args.Yield;
            confirmCache.FirstSettleType = args.FirstSettleType;
            confirmCache.FirstSettleDate = args.SettleDate;

            confirmCache.BusinessDate = args.InsBeginDate;

            confirmCache.NetPrice = args.InsPrice;
            // The company id comes from the current IAppSession, not from the request.
            confirmCache.CompanyId = GContext.Get<IAppSession>().CompanyId;

            return confirmCache;
        }

		/// <summary>
		/// The options are saved first and only then is NeedStop checked. A stop requested during
		/// the save still lets the save finish, but it skips telling the view to reload the
		/// options.
		/// </summary>
		private void saveConfirmOption(AsyncContext context, BondTradeParam args)
		{
			try
			{
				args.Save();

				if (context.NeedStop)
					return;

				localAsync.CallView(localView.ConfirmOptionLoad);
			}

			catch (Exception ex)
			{
                localAsync.CallView<Exception>(localView.FailHandle, new OException(O.BizControl.Bank.Properties.Resources.SaveDealConfirmError, ex, false));
			}
		}


		#endregion

		#region 业务风控回调接口

		/// <summary>
		/// Risk-rule callback handed to BondConfirm. Its bool answer is whatever the view's
		/// OrderRiskConfirm returns for the rule list.
		/// </summary>
		private bool alx(List<RuleInfo> paramIn)
		{
			return localView.OrderRiskConfirm(paramIn);
		}
		#endregion

	}
}

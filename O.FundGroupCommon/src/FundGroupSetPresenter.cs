/*
 * Loads the current operator's investment groups from the data service, adds fund and asset net
 * values and shares to each group, and passes the list to a view; it also saves the edited list
 * back with operation log rows. Queries and saves run on an AsyncManager, and every result, error
 * and the re-enabling of Save reach the view through CallView. A query builds the group list, adds
 * a "全部" group with ID -1 for each type in GroupType.ALL that lacks one, and keeps copies of the
 * result in oriData. A save turns each group into service rows keyed by OperateMarkId, gets serial
 * numbers for new and copied groups, and sends everything in one FundgroupMod call. GetOperateLog
 * finds new, changed and deleted groups by comparing the submitted list with oriData, so the log
 * is only correct when a query has loaded that baseline before the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AMF.GlobalContext;
using AMF.Cache;
using AMF.Service;
using AMF.Common;
using AMF.Service.OP;
using AMF.Service.EQ;
using AMF.TaskWF;

namespace O.FundGroupCommon
{
    /// <summary>
    /// Presenter for the group settings view. It sits between FundGroupSetView and DataService, and
    /// the baseline it keeps in oriData links each query to the save that follows it.
    /// </summary>
    public class FundGroupSetPresenter : IFundGroupSetPresenter
    {
        /// <summary>
        /// Receives every result, error and Save-enable callback, always through _async.CallView
        /// and never directly from the worker methods.
        /// </summary>
        private FundGroupSetView _view;
        /// <summary>
        /// Runs the query and the save in the background. Errors it reports go to _view.OnError.
        /// Both public entry points stop a running call of the same method before starting a new
        /// one, so a new request replaces an unfinished one.
        /// </summary>
        private AsyncManager _async;
        private DataService _service;
        /// <summary>
        /// Copies of the groups from the last query that returned at least one group, matched to
        /// the submitted data by OperateMarkId. GetOperateLog reads it; only FundgroupQuery
        /// replaces it.
        /// </summary>
        private List<FundGroupSetData> oriData;
        /// <summary>
        /// Set on each save and written into every log row that GetOperateLog builds during that
        /// save.
        /// </summary>
        private int _menuId;
        /// <summary>
        /// Set on each save; used as the menu name for the LogMenu entries of that save.
        /// </summary>
        private string _menuName;

        /// <summary>
        /// The AsyncManager gets the view's OnError as its error handler, so exceptions raised on
        /// its worker can reach the user. oriData starts empty, so a save made before any query
        /// sees no baseline groups.
        /// </summary>
        public FundGroupSetPresenter(FundGroupSetView view)
        {
            oriData = new List<FundGroupSetData>();
            _menuName = "";
            this._view = view;
            _async = new AsyncManager(_view.OnError);
            _service = new DataService();
        }

        #region Query

        /// <summary>
        /// Stops a query that is still running and starts a new one, so only the latest request
        /// delivers its list to the view.
        /// </summary>
        public void AsyncFundGroupQuery()
        {
            if (_async.IsRunning(FundgroupQuery))
                _async.StopInvoke(FundgroupQuery);
            _async.BeginInvoke(FundgroupQuery);
        }

        /// <summary>
        /// Runs on the async worker. It reads the groups and their config rows, reads net values
        /// and shares for every fund and asset the operator may use, then builds one
        /// FundGroupSetData per usable group. Groups whose type can't be read are dropped, and the
        /// stored fund/asset entries of each group are checked against the operator's current
        /// pairs. On every path, including the early return and any exception, the finally block
        /// re-enables Save.
        /// </summary>
        private void FundgroupQuery(AsyncContext context)
        {
            try
            {
                // The exchange rate is refreshed before each query, ahead of any data read.
                _service.RefreshExchangeRate();
                LSINPUT_证投用户公共_投资组查询 input = new LSINPUT_证投用户公共_投资组查询();
                input.CompanyId = GContext.Get<IAppSession>().OperatorInfo.CompanyId;
                input.OperatorNo = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
                // A blank type char is sent. The loop below treats a row whose FundgroupType is
                // this same blank char as having no old-style type.
                input.FundgroupType = ' ';
                LSOUTPUT_证投用户公共_投资组查询 output = _service.FundgroupQuery(input);

                List<FundGroupSetData> fundgroupeqList = new List<FundGroupSetData>();
                // Every fund/asset pair across all group types. It is returned to the view with
                // the groups, and is returned even when the group query fails.
                List<FundAssetPairMix> allFundAssetList = HelperClass.GetFundAssetByType(GroupType.ALL);

                int operateId = 0;

                // On a service error the view gets the error and then an empty group list together
                // with allFundAssetList. oriData is not touched, and the finally block still runs
                // after the return.
                if (output.ErrorNo != 0)
                {
                    GContext.Get<ILogManager>().LogPublic("投资组管理", "[error]:查询服务器投资组时出错 -> " + output.ErrorInfo);
                    Exception ex = new Exception("查询服务器投资组时出错 -> " + output.ErrorInfo);
                    _async.CallView<Exception>(_view.OnError, ex);
                    _async.CallView<List<FundGroupSetData>, List<FundAssetPairMix>>(_view.LoadDataLsBack, fundgroupeqList, allFundAssetList);
                    return;
                }

                // These stay as newly built outputs when allFundAssetList is null or empty, and
                // the share lookups further down then read from them rather than from service
                // results.
                LSOUTPUT_证投用户公共_产品详细信息查询 fundOutput = new LSOUTPUT_证投用户公共_产品详细信息查询();
                LSOUTPUT_证投用户公共_单元详细信息查询 assetOutput = new LSOUTPUT_证投用户公共_单元详细信息查询();

                if (allFundAssetList != null && allFundAssetList.Count > 0)
                {
                    //获取相关数据：分配公式的净值和份额

                    //基金端
                    LSINPUT_证投用户公共_产品详细信息查询 fundInput = new LSINPUT_证投用户公共_产品详细信息查询();
                    // Distinct fund IDs give one request row per fund even when several assets
                    // share it. The asset request that follows sends one row per pair, so an asset
                    // can appear more than once.
                    foreach (int fundId in allFundAssetList.Select(p => p.FundID).Distinct().ToList())
                    {
                        fundInput.Fundrows.Add(new yh_ofund { FundId = fundId });
                    }
                    fundOutput = _service.FundShareQuery(fundInput);

                    //单元端
                    LSINPUT_证投用户公共_单元详细信息查询 assetInput = new LSINPUT_证投用户公共_单元详细信息查询();
                    foreach (FundAssetPairMix assetItem in allFundAssetList)
                    {
                        assetInput.Assetrows.Add(new yh_oasset { AssetId = assetItem.AssetID });
                    }
                    assetOutput = _service.AssetShareQuery(assetInput);

                    // The net values and shares are written onto the pair objects in
                    // allFundAssetList themselves. When a fund or asset has no result row, that
                    // pair keeps its earlier values.
                    foreach (FundAssetPairMix item in allFundAssetList)
                    {
                        var fundShareResult = fundOutput.Fundinfo.Find(p => p.FundId == item.FundID);
                        if (fundShareResult != null)
                        {
                            item.FundUnitNet = fundShareResult.Nav;
                            item.FundShare = fundShareResult.FundShare;
                        }
                        var assetShareResult = assetOutput.Assetinfo.Find(p => p.AssetId == item.AssetID);
                        if (assetShareResult != null)
                        {
                            item.AssetUnitNet = assetShareResult.AssetNav;
                            item.AssetShare = assetShareResult.AssetShare;
                        }
                    }
                }

                // OperateMarkId is taken from operateId only for groups that reach the list, so
                // skipped groups leave no gaps in the numbering.
                foreach (yh_ofundgroup FundgroupListOut in output.FundgroupListOut)
                {
                    FundGroupSetData fundgroupeq = new FundGroupSetData();
                    fundgroupeq.FundGroupID = FundgroupListOut.FundgroupNo;
                    fundgroupeq.FundGroupName = FundgroupListOut.FundgroupName;
                    fundgroupeq.OrderId = (int)FundgroupListOut.OrderId;
                    fundgroupeq.IsPublic = FundgroupListOut.CommonFlag == '1' ? "公共" : "私有";
                    fundgroupeq.OperatorNo = FundgroupListOut.OperatorNo;

                    string fundGroupType = "";

                    // Three cases choose the type source. An old-style type char alone gives
                    // IsNewTypeGroup false and that char as the type. A non-blank GroupFieldList
                    // gives IsNewTypeGroup true and that list, whether or not the old char is also
                    // set. When neither is set, the group is skipped.
                    if (FundgroupListOut.FundgroupType != ' ' && FundgroupListOut.GroupFieldList.IsNullOrWhiteSpace())//老数据
                    {
                        fundgroupeq.IsNewTypeGroup = false;
                        fundGroupType = FundgroupListOut.FundgroupType.ToString();
                    }
                    else if (FundgroupListOut.FundgroupType != ' ' && !FundgroupListOut.GroupFieldList.IsNullOrWhiteSpace())//新老数据里都有,优先级算新数据的优先级高
                    {
                        fundgroupeq.IsNewTypeGroup = true;
                        fundGroupType = FundgroupListOut.GroupFieldList;
                    }
                    else if (FundgroupListOut.FundgroupType == ' ' && !FundgroupListOut.GroupFieldList.IsNullOrWhiteSpace())//新数据
                    {
                        fundgroupeq.IsNewTypeGroup = true;
                        fundGroupType = FundgroupListOut.GroupFieldList;
                    }
                    else
                    {
                        continue;
                    }

                    // A GroupFieldList of just "," means all types. It is the value FundgroupMod
                    // writes when the selected types join up to GroupType.ALL, so here it is
                    // turned back into GroupType.ALL.
                    if (fundGroupType == ",")//防止数据为空的数据
                    {
                        fundGroupType = GroupType.ALL;
                    }

                    // When TypeToString gives a blank result, the check below fails and the group
                    // is never added to the list or given an OperateMarkId.
                    fundgroupeq.FundGroupType = FundGroupTypeString.TypeToString(fundGroupType);

                    if (!string.IsNullOrWhiteSpace(fundgroupeq.FundGroupType))
                    {
                        // The pairs the operator can use within this group's type. They are used
                        // to resolve combi IDs and to check the saved entries.
                        List<FundAssetPairMix> fundAssetByTypeList = HelperClass.GetFundAssetByType(fundGroupType);
                        // Combi IDs are saved as a list that ToIntArray parses, and zero IDs are
                        // skipped. Each ID takes its asset and fund from the type's pairs when one
                        // has that combi. Otherwise it takes them from the client cache
                        // Combi.GetPK, so combis outside the operator's pairs can still be
                        // resolved here.
                        if (!string.IsNullOrEmpty(FundgroupListOut.CombiIdList.Trim()))
                        {
                            int[] combiIds = FundgroupListOut.CombiIdList.ToIntArray();
                            foreach (int item in combiIds)
                            {
                                if (item != 0)
                                {
                                    FundAssetPairMix fundAssetPairMix = new FundAssetPairMix();
                                    fundAssetPairMix.CombiID = item;
                                    if (fundAssetByTypeList != null && fundAssetByTypeList.Count != 0)
                                    {
                                        if (fundAssetByTypeList.Find(p => p.CombiID == item) != null)
                                        {
                                            fundAssetPairMix.AssetID = fundAssetByTypeList.Find(p => p.CombiID == item).AssetID;
                                            fundAssetPairMix.FundID = fundAssetByTypeList.Find(p => p.CombiID == item).FundID;
                                        }
                                        else
                                        {
                                            fundAssetPairMix.AssetID = GContext.Get<IClientCacheReader>().Combi.GetPK(item, true).AssetId;
                                            fundAssetPairMix.FundID = GContext.Get<IClientCacheReader>().Combi.GetPK(item, true).FundId;
                                        }
                                    }
                                    else
                                    {
                                        fundAssetPairMix.AssetID = GContext.Get<IClientCacheReader>().Combi.GetPK(item, true).AssetId;
                                        fundAssetPairMix.FundID = GContext.Get<IClientCacheReader>().Combi.GetPK(item, true).FundId;
                                    }

                                    // Weights are copied only when exactly one config row matches
                                    // both this group's FundgroupId and the combi. With no match,
                                    // or with duplicate rows, the entry keeps the default values
                                    // of FundAssetPairMix.
                                    if (output.FundgroupconfigOut != null && output.FundgroupconfigOut.Count != 0)
                                    {
                                        if (output.FundgroupconfigOut.Exists(p => p.FundgroupId == FundgroupListOut.FundgroupId))
                                        {
                                            if (output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item).Count() == 1)
                                            {
                                                fundAssetPairMix.Multiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item).Single().Weights;
                                                fundAssetPairMix.AmountMultiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item).Single().AmountWeight;
                                                fundAssetPairMix.FundMultiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item).Single().WeightReplace;
                                            }
                                        }
                                    }
                                    // Only the entry whose combi equals the group's FirstCombiId
                                    // is flagged. When FirstCombiId matches none of the IDs, no
                                    // entry is flagged.
                                    fundAssetPairMix.IsFirstFund = FundgroupListOut.FirstCombiId == item;
                                    fundgroupeq.FundAssetList.Add(fundAssetPairMix);
                                }
                            }
                        }
                        else if (fundAssetByTypeList != null && fundgroupeq.FundGroupID == -1)//如果加载“全部”组信息中没有数据，则将数据库中该组中分配公式表中的数据复制到“全部”组中
                        {
                            List<FundAssetPairMix> tempDataList = fundAssetByTypeList.Clone().ToList();
                            foreach (FundAssetPairMix temp in tempDataList)
                            {
                                FundAssetPairMix item = new FundAssetPairMix();
                                item.IsFirstFund = FundgroupListOut.FirstCombiId == temp.CombiID;
                                item.FundID = temp.FundID;
                                item.CombiID = temp.CombiID;
                                item.AssetID = temp.AssetID;
                                // As above, weights are taken only when exactly one config row
                                // matches; with duplicates the defaults are kept.
                                var configCount = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item.CombiID).Count();
                                // Both branches add the entry, so every pair of the type ends up
                                // in the "全部" group; only whether it carries saved weights
                                // differs.
                                if (configCount == 1)
                                {
                                    item.Multiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item.CombiID).Single().Weights;
                                    item.AmountMultiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item.CombiID).Single().AmountWeight;
                                    item.FundMultiple = output.FundgroupconfigOut.Where(p => p.FundgroupId == FundgroupListOut.FundgroupId && p.CombiId == item.CombiID).Single().WeightReplace;

                                    fundgroupeq.FundAssetList.Add(item);
                                }
                                else
                                {
                                    fundgroupeq.FundAssetList.Add(item);
                                }
                            }
                        }

                        // With pairs available, AllFundAssetList gets every pair of the type with
                        // fresh values. The saved entries are then matched against those pairs by
                        // FundID and AssetID, and the pairs left unmatched become
                        // WaitFundAssetList. When there are no pairs, all three lists stay as they
                        // were built above.
                        if (fundAssetByTypeList != null && fundAssetByTypeList.Count > 0)
                        {
                            //从新获取所有权限内的组合信息(包含从基金端和单元端获取的相关组合数据信息)
                            List<FundAssetPairMix> tempFundAssetList = fundAssetByTypeList.Clone().ToList();
                            foreach (FundAssetPairMix item in tempFundAssetList)
                            {
                                var fundShareResult = fundOutput.Fundinfo.Find(p => p.FundId == item.FundID);
                                if (fundShareResult != null)
                                {
                                    item.FundUnitNet = fundShareResult.Nav;
                                    item.FundShare = fundShareResult.FundShare;
                                }
                                var assetShareResult = assetOutput.Assetinfo.Find(p => p.AssetId == item.AssetID);
                                if (assetShareResult != null)
                                {
                                    item.AssetUnitNet = assetShareResult.AssetNav;
                                    item.AssetShare = assetShareResult.AssetShare;
                                }
                                fundgroupeq.AllFundAssetList.Add(item);
                            }

                            //从已保存的分配公式中剔除无权限的基金和组合
                            if (fundgroupeq.FundAssetList.Count > 0)
                            {
                                // The loop runs backwards so RemoveAt doesn't skip elements. A
                                // matched saved entry takes the pair's values, and that pair is
                                // removed from the spare list. An unmatched entry leaves
                                // FundAssetList. It is kept in NoRightFundAssetList only for
                                // public groups or old-type 沪深投资组 groups, which FundgroupMod adds
                                // back on save. Example: saved (F1,A1),(F2,A2) against pairs
                                // (F1,A1),(F3,A3) keeps (F1,A1), drops or hides (F2,A2), and
                                // leaves (F3,A3) as waiting.
                                for (int i = fundgroupeq.FundAssetList.Count - 1; i >= 0; i--)
                                {
                                    // Entries are matched by fund and asset, not by combi ID, so a
                                    // saved entry with a different combi on the same fund/asset
                                    // pair still counts as matched.
                                    FundAssetPairMix temp = tempFundAssetList.Find(p => p.FundID == fundgroupeq.FundAssetList[i].FundID && p.AssetID == fundgroupeq.FundAssetList[i].AssetID);
                                    if (temp != null)
                                    {
                                        fundgroupeq.FundAssetList[i].FundUnitNet = temp.FundUnitNet;
                                        fundgroupeq.FundAssetList[i].AssetUnitNet = temp.AssetUnitNet;
                                        fundgroupeq.FundAssetList[i].FundShare = temp.FundShare;
                                        fundgroupeq.FundAssetList[i].AssetShare = temp.AssetShare;
                                        tempFundAssetList.Remove(temp);
                                    }
                                    else
                                    {
                                        // The 沪深投资组 check compares the display string that
                                        // TypeToString produced, not the raw type char.
                                        if (fundgroupeq.IsPublic == "公共" || (fundgroupeq.FundGroupType == "沪深投资组" && fundgroupeq.IsNewTypeGroup == false))
                                        {
                                            fundgroupeq.FundAssetList[i].NoRightFundAsset = true;
                                            fundgroupeq.NoRightFundAssetList.Add(fundgroupeq.FundAssetList[i]);
                                        }
                                        fundgroupeq.FundAssetList.RemoveAt(i);
                                    }
                                }
                            }

                            //分配公式中匹配Code来源的基金和系统中所有的基金能够匹配上的数据(自动新添加的基金)
                            fundgroupeq.WaitFundAssetList = tempFundAssetList.Select(p => new WaitingFundAsset()
                            {
                                FundID = p.FundID,
                                AssetID = p.AssetID,
                                CombiID = p.CombiID,
                                FundUnitNet = p.FundUnitNet,
                                AssetUnitNet = p.AssetUnitNet,
                                FundShare = p.FundShare,
                                AssetShare = p.AssetShare
                            }).ToList();
                        }

                        // OperateMarkId counts up from 0 in load order. It is the only key that
                        // links these objects to oriData and to the rows FundgroupMod builds, so
                        // the view must keep it unchanged.
                        fundgroupeq.OperateMarkId = operateId++;
                        fundgroupeqList.Add(fundgroupeq);   
                    }                 
                }

                // For each type code in GroupType.ALL, a private "全部" group (ID -1) is added
                // unless the server already returned one for that type. The existing group is
                // recognised by comparing the display string from TypeToString.
                List<string> allTypeList = GroupType.ALL.Split(',').ToList();
                foreach (string itemGroupType in allTypeList)
                {
                    if (!fundgroupeqList.Exists(p => p.FundGroupType == FundGroupTypeString.TypeToString(itemGroupType) && p.FundGroupID == -1))
                    {
                        // The added group is owned by the current operator, sorts first with
                        // OrderId 0 and counts as old-type.
                        FundGroupSetData fundgroupeqAll = new FundGroupSetData();
                        fundgroupeqAll.FundGroupID = -1;
                        fundgroupeqAll.FundGroupName = "全部";
                        fundgroupeqAll.OrderId = 0;
                        fundgroupeqAll.IsPublic = "私有";
                        fundgroupeqAll.OperatorNo = GContext.Get<IAppSession>().OperatorInfo.OperatorNo;
                        fundgroupeqAll.IsNewTypeGroup = false;
                        #region 

                        fundgroupeqAll.FundGroupType = FundGroupTypeString.TypeToString(itemGroupType);
                        List<FundAssetPairMix> fundAssetList = HelperClass.GetFundAssetByType(itemGroupType);

                        // Entries carry only IDs, so their weights stay at the FundAssetPairMix
                        // defaults until the user edits them.
                        List<FundAssetPairMix> tempFundAssetList = fundAssetList.Clone().ToList();
                        foreach (FundAssetPairMix temp in tempFundAssetList)
                        {
                            FundAssetPairMix item = new FundAssetPairMix();
                            item.FundID = temp.FundID;
                            item.CombiID = temp.CombiID;
                            item.AssetID = temp.AssetID;
                            fundgroupeqAll.FundAssetList.Add(item);
                        }


                        // Values are filled in as for server groups. Unmatched entries are dropped
                        // without going into a hidden list, and any pairs left unmatched become
                        // WaitFundAssetList.
                        if (fundAssetList != null && fundAssetList.Count > 0)
                        {
                            //获取相关数据：分配公式的净值和份额
                            List<FundAssetPairMix> tempFundAssetList1 = fundAssetList.Clone().ToList();
                            foreach (FundAssetPairMix item in tempFundAssetList1)
                            {
                                var fundShareResult = fundOutput.Fundinfo.Find(p => p.FundId == item.FundID);
                                if (fundShareResult != null)
                                {
                                    item.FundUnitNet = fundShareResult.Nav;
                                    item.FundShare = fundShareResult.FundShare;
                                }
                                var assetShareResult = assetOutput.Assetinfo.Find(p => p.AssetId == item.AssetID);
                                if (assetShareResult != null)
                                {
                                    item.AssetUnitNet = assetShareResult.AssetNav;
                                    item.AssetShare = assetShareResult.AssetShare;
                                }
                                fundgroupeqAll.AllFundAssetList.Add(item);
                            }

                            //从已保存的分配公式中剔除无权限的基金和组合
                            if (fundgroupeqAll.FundAssetList.Count > 0)
                            {
                                // The first entry is marked as the first fund before the check
                                // below, so a "全部" group built here begins with a first fund set.
                                fundgroupeqAll.FundAssetList[0].IsFirstFund = true;

                                for (int i = fundgroupeqAll.FundAssetList.Count - 1; i >= 0; i--)
                                {
                                    FundAssetPairMix temp1 = tempFundAssetList1.Find(p => p.FundID == fundgroupeqAll.FundAssetList[i].FundID && p.AssetID == fundgroupeqAll.FundAssetList[i].AssetID);
                                    if (temp1 != null)
                                    {
                                        fundgroupeqAll.FundAssetList[i].FundUnitNet = temp1.FundUnitNet;
                                        fundgroupeqAll.FundAssetList[i].AssetUnitNet = temp1.AssetUnitNet;
                                        fundgroupeqAll.FundAssetList[i].FundShare = temp1.FundShare;
                                        fundgroupeqAll.FundAssetList[i].AssetShare = temp1.AssetShare;
                                        tempFundAssetList1.Remove(temp1);
                                    }
                                    else
                                    {
                                        fundgroupeqAll.FundAssetList.RemoveAt(i);
                                    }
                                }
                            }

                            //分配公式中匹配Code来源的基金和系统中所有的基金能够匹配上的数据(自动新添加的基金)
                            fundgroupeqAll.WaitFundAssetList = tempFundAssetList1.Select(p => new WaitingFundAsset()
                            {
                                FundID = p.FundID,
                                AssetID = p.AssetID,
                                CombiID = p.CombiID,
                                FundUnitNet = p.FundUnitNet,
                                AssetUnitNet = p.AssetUnitNet,
                                FundShare = p.FundShare,
                                AssetShare = p.AssetShare
                            }).ToList();
                        }
                        #endregion
                        // The counter continues after the server groups, so every OperateMarkId in
                        // this list is distinct.
                        fundgroupeqAll.OperateMarkId = operateId++;
                        fundgroupeqList.Add(fundgroupeqAll);
                    }
                }

                // oriData is rebuilt from DeepCopyByXml results rather than from the objects
                // handed to the view, which the view may edit later. GetOperateLog compares
                // against this rebuilt list. An empty result leaves the previous baseline in
                // place.
                if (fundgroupeqList.Count > 0)
                {
                    //复制基金组合的数据
                    oriData.Clear();
                    foreach (FundGroupSetData item in fundgroupeqList)
                    {
                        oriData.Add(DeepCopy.DeepCopyByXml(item));
                    }
                }
                // The group list and the enriched list of all pairs go to the view together in one
                // callback.
                _async.CallView<List<FundGroupSetData>, List<FundAssetPairMix>>(_view.LoadDataLsBack, fundgroupeqList, allFundAssetList);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("投资组管理", "异步查询报表失败!", ex);
                _async.CallView<Exception>(_view.OnError, ex);
            }
            finally
            {
                // Runs after success, after the service-error return and after an exception alike.
                _async.CallView(_view.SetSaveEnable);
            }
        }
        #endregion//Query

        #region Modify

        /// <summary>
        /// As with the query, a save still running is stopped before the new one starts. Every
        /// argument is passed through to the worker.
        /// </summary>
        public void AsyncFundGroupMod(int menuId, string menuName, string groupType, List<IFundGroupSetData> fundFroupList)
        {
            if (_async.IsRunning<int, string, string, List<IFundGroupSetData>>(FundgroupMod))
                _async.StopInvoke<int, string, string, List<IFundGroupSetData>>(FundgroupMod);
            _async.BeginInvoke<int, string, string, List<IFundGroupSetData>>(FundgroupMod, menuId, menuName, groupType, fundFroupList);

        }

        /// <summary>
        /// Runs on the async worker. It turns each submitted group into a group row and a set of
        /// config rows keyed by OperateMarkId, checks the size of the combi list, assigns serial
        /// numbers to new and copied groups, and adds the log rows. All of it is sent in a single
        /// FundgroupMod call. A save can reload the groups afterwards, depending on groupType.
        /// </summary>
        private void FundgroupMod(AsyncContext context, int menuId, string menuName, string groupType, List<IFundGroupSetData> fundFroupList)
        {
            try
            {
                // Stored in fields because GetOperateLog, which is called later in this method,
                // reads them.
                _menuId = menuId;
                _menuName = menuName;
                bool mark = false;
                string groupName = "";

                LSINPUT_证投用户公共_投资组操作 options = new LSINPUT_证投用户公共_投资组操作();
                List<FundGroupSetData> fundgroupListIn = new List<FundGroupSetData>();
                // Entries that are not FundGroupSetData are left out, both from the saved data and
                // from the log comparison.
                fundgroupListIn = fundFroupList.FindAll(p => p is FundGroupSetData).Select(o => o as FundGroupSetData).ToList();
                List<int> operateMarkIdList = new List<int>();
                if (fundgroupListIn != null && fundgroupListIn.Count != 0)
                {
                    foreach (FundGroupSetData item in fundgroupListIn)
                    {
                        yh_ofundgroup input = new yh_ofundgroup();
                        // The group row's FundgroupId holds the OperateMarkId. It links the row to
                        // its config rows in this request, and it is how new and copied rows are
                        // found when serial numbers are assigned.
                        input.FundgroupId = item.OperateMarkId;
                        // Old-type groups send one type char in FundgroupType. New-type groups
                        // send GroupFieldList: one code for a single type, or the codes joined
                        // with commas. A full set equal to GroupType.ALL is sent as "," so the
                        // query reads it back as all types. Example: display types X,Y become
                        // "x,y", or "," when x,y is GroupType.ALL.
                        if (!item.IsNewTypeGroup)
                        {
                            input.FundgroupType = Convert.ToChar(FundGroupTypeString.StringToType(item.FundGroupType));
                        }
                        else
                        {
                            //1.数据子表
                            var tempFundAssetList = item.FundGroupType.Split(',').ToList();
                            if (tempFundAssetList.Count == 1)
                            {
                                input.GroupFieldList = Convert.ToChar(FundGroupTypeString.StringToType(item.FundGroupType)).ToString();
                            }
                            else if (tempFundAssetList.Count > 1)
                            {
                                string value = "";
                                foreach (var temp in tempFundAssetList)
                                {
                                    value += Convert.ToChar(FundGroupTypeString.StringToType(temp)).ToString() + ",";
                                }
                                if (value.TrimEnd(',') == GroupType.ALL)
                                {
                                    input.GroupFieldList = ",";
                                }
                                else
                                {
                                    input.GroupFieldList = value.TrimEnd(',');
                                }
                            }
                        }

                        // The order is written only when the current operator created the group.
                        // UpdateOrder carries the view's order in every case.
                        if (GContext.Get<IAppSession>().OperatorInfo.OperatorNo == item.OperatorNo)//只有创建者才能改变顺序
                        {
                            input.OrderId = item.OrderId;
                        }

                        input.UpdateOrder = item.OrderId;
                        input.FundgroupNo = item.FundGroupID;
                        input.FundgroupName = item.FundGroupName;
                        // This is the reverse of the query's mapping: "公共" is sent as '1' and any
                        // other value as '0'.
                        input.CommonFlag = item.IsPublic == "公共" ? '1' : '0';
                        input.OperatorNo = item.OperatorNo;
                        // New and copied groups need a group number from the serial service before
                        // submit; their OperateMarkIds are collected here in list order.
                        if (item.OperateType == GroupOperateName.DO_COPY || item.OperateType == GroupOperateName.DO_NEW)
                        {
                            operateMarkIdList.Add(item.OperateMarkId);
                        }
                        string combiIdList = "";
                        // The rows sent: the group's entries, then its hidden ones below. The group's
                        // own list is left as it is, so a later save does not add them again.
                        List<FundAssetPairMix> fundAssetList = new List<FundAssetPairMix>(item.FundAssetList);

                        #region 从新设计(先匹配基金组本身信息，然后插入的时候才重新添加无权限的数据)
                        //添加无权限的数据
                        if ((item.IsPublic == "公共" || input.FundgroupType == Convert.ToChar(FundGroupType.CNS_沪深投资组)))
                        {
                            // Hidden entries are sent only for public groups or groups whose sent
                            // FundgroupType equals the 沪深投资组 char, the same cases the query kept
                            // them for. When the visible entries already have a first fund, the
                            // hidden ones lose that flag so the visible choice wins.
                            if (item.NoRightFundAssetList.Count > 0)
                            {
                                if (item.FundAssetList.Find(p => p.IsFirstFund == true) != null)
                                {
                                    foreach (var temp in item.NoRightFundAssetList)
                                    {
                                        temp.IsFirstFund = false;
                                    }
                                }
                                fundAssetList.AddRange(item.NoRightFundAssetList);
                            }
                        }

                        // The first flagged entry in the combined list sets FirstCombiId. When
                        // none is flagged, the field is not set.
                        if (fundAssetList.Find(p => p.IsFirstFund == true) != null)
                        {
                            input.FirstCombiId = fundAssetList.Find(p => p.IsFirstFund == true).CombiID;
                        }

                        // Every entry, hidden ones included, becomes a config row keyed by
                        // OperateMarkId, and its combi ID is added to a colon-terminated list.
                        // Example: combis 101 and 205 give "101:205:". The "全部" group sends config
                        // rows but no CombiIdList.
                        foreach (FundAssetPairMix temp in fundAssetList)
                        {
                            yh_ofundgroupconfig tempInput = new yh_ofundgroupconfig();
                            tempInput.FundgroupId = item.OperateMarkId;
                            tempInput.CombiId = temp.CombiID;
                            combiIdList += temp.CombiID + ":";
                            tempInput.Weights = temp.Multiple;
                            tempInput.AmountWeight = temp.AmountMultiple;
                            tempInput.WeightReplace = temp.FundMultiple;
                            options.FundgroupconfigIn.Add(tempInput);
                        }

                        // A list longer than 4000 ASCII bytes stops the loop. This group's row is
                        // not added, and nothing at all is sent, because mark skips the service
                        // call.
                        if (item.FundGroupID != -1)
                        {
                            input.CombiIdList = combiIdList;
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(combiIdList);
                            if (bytes.Length > 4000)
                            {
                                groupName = item.FundGroupName;
                                mark = true;
                                break;
                            }
                        }
                        #endregion

                        options.FundgroupListIn.Add(input);
                    }
                }

                // The error names the first group that failed the size check. No serial numbers
                // are fetched, no log rows are built and the baseline is unchanged.
                if (mark)
                {
                    Exception ex = new Exception("请修改" + groupName + "组合数量.");
                    _async.CallView<Exception>(_view.OnError, ex);
                }
                else
                {
                    // The log rows are built before the submit and sent in the same request, so a
                    // failed submit stores no log rows. The LogMenu entries, though, are written
                    // at this point.
                    options.OperatelogIn.AddRange(GetOperateLog(fundgroupListIn));
                    #region 修改成一次事务提交而不是多次
                    // One serial request covers every new or copied group. Numbers are taken as
                    // SeqCurrentValue minus the count, counting up, and stored negated. Example:
                    // three new groups with SeqCurrentValue 50 get FundgroupNo -47, -48 and -49 in
                    // the order of operateMarkIdList.
                    if (operateMarkIdList.Count > 0)
                    {
                        //取系统序列号(服务器端序列号服务)
                        LSINPUT_证投系统公共_序列号批量获取 input = new LSINPUT_证投系统公共_序列号批量获取();
                        input.CompanyId = GContext.Get<IAppSession>().CompanyId;
                        input.SeqFieldName = "FUNDGROUP_NO";
                        input.SeqResetEveryday = '0';
                        input.Count = operateMarkIdList.Count;
                        input.StartRow = 2;

                        LSOUTPUT_证投系统公共_序列号批量获取 output = _service.GetSerialNo(input);

                        var tempStartBackId = output.SeqCurrentValue - operateMarkIdList.Count;
                        foreach (var item in operateMarkIdList)
                        {
                            options.FundgroupListIn.Find(p => p.FundgroupId == item).FundgroupNo = -(tempStartBackId++);

                        }
                    }
                    #endregion

                    // Groups, config rows and log rows go to the service together.
                    var result = _service.FundgroupMod(options);
                    if (result.ErrorNo != 0)
                    {
                        GContext.Get<ILogManager>().LogPublic("投资组管理", "[error]:调整投资组时出错 -> " + result.ErrorInfo);
                        Exception ex = new Exception("调整投资组时出错 -> " + result.ErrorInfo);
                        _async.CallView<Exception>(_view.OnError, ex);
                    }
                    else
                    {
                        // Only when groupType equals GroupType.ALL_VALUE is a new query started,
                        // which also rebuilds oriData. For other values oriData keeps the last
                        // loaded state, so a later save is compared with that.
                        if (groupType == GroupType.ALL_VALUE)
                        {
                            AsyncFundGroupQuery();
                        }
                        _async.CallView(_view.SaveDataLsBack);
                    }
                }
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("投资组管理", "异步更新投资组时出现异常!", ex);
                _async.CallView<Exception>(_view.OnError, ex);
            }
            finally
            {
                // Save is re-enabled whether the submit succeeded, was blocked by the size check,
                // failed, or threw.
                _async.CallView(_view.SetSaveEnable);
            }
        }

        #endregion//Modify

        #region 投资组操作日志
        /// <summary>
        /// 获取新增、修改或删除投资组的操作日志
        /// </summary>
        /// <param name="latestData">最新的投资组信息(投资组数据集合)</param>
        /// <returns>修改信息的日志记录</returns>
        private List<yh_ooperatelog> GetOperateLog(List<FundGroupSetData> latestData)
        {
            // Four passes compare the submitted groups with oriData by OperateMarkId. New and
            // copied groups are those missing from oriData whose OperateType is DO_NEW or DO_COPY.
            // Changed groups are those of any other OperateType present in oriData with a
            // non-empty difference. Deleted groups are those in oriData but not submitted. Each
            // log row gets the full text through LogMenu and a shortened copy in its row, stamped
            // with the local date and time as yyyyMMdd and HHmmss integers.
            List<yh_ooperatelog> operateLog = new List<yh_ooperatelog>();
            #region 新增与修改与复制信息记录
            List<FundGroupSetData> tempDataList = new List<FundGroupSetData>();
            List<FundGroupSetData> tempCopyDataList = new List<FundGroupSetData>();

            foreach (var item in latestData)
            {
                // A group missing from the baseline with some other OperateType is logged by none
                // of the passes.
                if (!oriData.Exists(p => p.OperateMarkId == item.OperateMarkId))
                {
                    var tempData = latestData.Find(p => p.OperateMarkId == item.OperateMarkId && p.OperateType == GroupOperateName.DO_NEW);
                    if (tempData != null)
                    {
                        tempDataList.Add(tempData);
                    }

                    var tempCopyData = latestData.Find(p => p.OperateMarkId == item.OperateMarkId && p.OperateType == GroupOperateName.DO_COPY);//复制
                    if (tempCopyData != null)
                    {
                        tempCopyDataList.Add(tempCopyData);
                    }
                }
            }

            foreach (var data in tempDataList)
            {
                string operateLogDetailInfo = AddGroupLog(data);
                GContext.Get<ILogManager>().LogMenu(_menuName, "新增记录->" + operateLogDetailInfo);

                string operateDetailInfo = stringLengthSplit(operateLogDetailInfo);
                operateLog.Add(new yh_ooperatelog
                {
                    BusinessDate = GContext.Get<IAppSession>().BizDate.BusinessDate,
                    FuncId = 1800114,
                    MenuId = _menuId,
                    OperateDate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")),
                    OperateTime = Convert.ToInt32(DateTime.Now.ToString("HHmmss")),
                    OperatorDetailinfo = operateDetailInfo,
                    OperatorName = GContext.Get<IAppSession>().OperatorInfo.OperatorName,
                    RemarkLong = "投资组管理->新增基金组合",
                });

            }

            foreach (var data in tempCopyDataList)
            {
                string operateLogDetailInfo = CopyGroupLog(data);
                GContext.Get<ILogManager>().LogMenu(_menuName, "复制记录->" + operateLogDetailInfo);

                string operateDetailInfo = stringLengthSplit(operateLogDetailInfo);
                operateLog.Add(new yh_ooperatelog
                {
                    BusinessDate = GContext.Get<IAppSession>().BizDate.BusinessDate,
                    FuncId = 1800114,
                    MenuId = _menuId,
                    OperateDate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")),
                    OperateTime = Convert.ToInt32(DateTime.Now.ToString("HHmmss")),
                    OperatorDetailinfo = operateDetailInfo,
                    OperatorName = GContext.Get<IAppSession>().OperatorInfo.OperatorName,
                    RemarkLong = "投资组管理->复制基金组合",
                });

            }
            #endregion

            #region 修改信息记录
            // Groups of these types that are not in oriData are skipped, since there is nothing to
            // compare them with.
            List<FundGroupSetData> modifydata = latestData.FindAll(p => p.OperateType != GroupOperateName.DO_NEW && p.OperateType != GroupOperateName.DO_COPY);//操作不是新增和复制
            if (modifydata != null)
            {
                foreach (var item in modifydata)
                {
                    var oridata = oriData.Find(p => p.OperateMarkId == item.OperateMarkId);
                    if (oridata != null)
                    {
                        string modifyLogInfo = ModifyGroupLog(oridata, item);
                        if (!string.IsNullOrWhiteSpace(modifyLogInfo))
                        {
                            // The trailing "|" separators are trimmed only for change entries;
                            // add, copy and delete texts keep theirs.
                            string operateLogDetailInfo = modifyLogInfo.TrimEnd('|');
                            GContext.Get<ILogManager>().LogMenu(_menuName, "修改记录->" + operateLogDetailInfo);

                            string operateDetailInfo = stringLengthSplit(operateLogDetailInfo);
                            operateLog.Add(new yh_ooperatelog
                            {
                                BusinessDate = GContext.Get<IAppSession>().BizDate.BusinessDate,
                                FuncId = 1800114,
                                MenuId = _menuId,
                                OperateDate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")),
                                OperateTime = Convert.ToInt32(DateTime.Now.ToString("HHmmss")),
                                OperatorDetailinfo = operateDetailInfo,
                                OperatorName = GContext.Get<IAppSession>().OperatorInfo.OperatorName,
                                RemarkLong = "投资组管理->修改基金组合",
                            });
                        }
                    }
                }
            }
            #endregion

            #region 删除信息记录
            List<FundGroupSetData> deleteData = new List<FundGroupSetData>();

            // Any baseline group whose OperateMarkId is absent from the submitted list counts as
            // deleted, including the built-in "全部" groups.
            foreach (var item in oriData)
            {
                if (!latestData.Exists(p => p.OperateMarkId == item.OperateMarkId))//本次不存在，而原数据存在，则是删除
                {
                    deleteData.Add(oriData.Find(p => p.OperateMarkId == item.OperateMarkId));
                }
            }

            foreach (var data in deleteData)
            {
                string operateLogDetailInfo = DeleteGroupLog(data);
                GContext.Get<ILogManager>().LogMenu(_menuName, "删除记录->" + operateLogDetailInfo);

                string operateDetailInfo = stringLengthSplit(operateLogDetailInfo);
                operateLog.Add(new yh_ooperatelog
                {
                    BusinessDate = GContext.Get<IAppSession>().BizDate.BusinessDate,
                    FuncId = 1800114,
                    MenuId = _menuId,
                    OperateDate = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")),
                    OperateTime = Convert.ToInt32(DateTime.Now.ToString("HHmmss")),
                    OperatorDetailinfo = operateDetailInfo,
                    OperatorName = GContext.Get<IAppSession>().OperatorInfo.OperatorName,
                    RemarkLong = "投资组管理->删除基金组合",
                });

            }
            #endregion
            return operateLog;
        }

        /// <summary>
        /// Text up to 1985 characters is kept as it is. Longer text is cut to its first 1985
        /// characters and "..." is added. Example: 2000 characters become 1988.
        /// </summary>
        private string stringLengthSplit(string ori)
        {
            string operateDetailInfo = "";
            if (ori.Length <= 1985)
            {
                operateDetailInfo = ori;
            }
            else
            {
                operateDetailInfo = ori.Substring(0, 1985) + "...";
            }
            return operateDetailInfo;
        }

        /// <summary>
        /// 新增组合
        /// </summary>
        /// <returns></returns>
        private string AddGroupLog(FundGroupSetData addGroupData)
        {
            string returnStr = "";
            returnStr += addGroupData.FundGroupName + "|" + addGroupData.IsPublic + "|" + addGroupData.FundGroupType + "|";
            var tempDataList = addGroupData.FundAssetList.GroupBy(p => p.FundID).ToDictionary(k => k.Key, v => v.ToList());
            foreach (var item in tempDataList)
            {
                returnStr += item.Value[0].FundName + ":";
                foreach (var temp in item.Value)
                {
                    returnStr += temp.AssetName + ":" + temp.Multiple + ":" + temp.AmountMultiple + ":" + temp.FundMultiple + ":" + (temp.IsFirstFund ? "是" : "否") + "|";
                }
            }

            returnStr += "|";

            return returnStr;
        }

        /// <summary>
        /// 修改组合某一项或某一基金组合下的具体数据
        /// </summary>
        /// <returns></returns>
        private string ModifyGroupLog(FundGroupSetData oriGroupData, FundGroupSetData modifyGroupData)
        {
            string returnStr = "";

            StringBuilder detail = new StringBuilder();
            string addAssetInfo = "";
            string editAssetInfo = "";
            // Hidden entries are left out here, but the deletion pass below compares against the
            // full FundAssetList.
            var tempNewDataList = modifyGroupData.FundAssetList.FindAll(p => p.NoRightFundAsset == false).GroupBy(p => p.FundID).ToDictionary(k => k.Key, v => v.ToList());
            foreach (var item in tempNewDataList)
            {
                //新增记录
                string tempAddItemInfo = "";
                string tempEditItemInfo = "";
                foreach (var temp in item.Value)
                {
                    var tempOriItem = oriGroupData.FundAssetList.Find(p => p.FundID == temp.FundID && p.AssetID == temp.AssetID);
                    if (tempOriItem == null)
                    {
                        tempAddItemInfo += temp.AssetName + ":" + temp.Multiple + ":" + temp.AmountMultiple + ":" + temp.FundMultiple + ":" + (temp.IsFirstFund ? "是" : "否") + "|";
                    }
                    else//修改记录
                    {
                        // CompareGroupDetailInfo returns null for an unchanged entry, and adding
                        // null to a string adds nothing, so only changed entries show up.
                        tempEditItemInfo += CompareGroupDetailInfo(tempOriItem, temp);
                    }
                }
                if (!string.IsNullOrWhiteSpace(tempAddItemInfo))
                {
                    // The fund name is put once in front of all the added or changed entries of
                    // that fund.
                    addAssetInfo += tempAddItemInfo.Insert(0, item.Value[0].FundName + ":");
                } 
                if (!string.IsNullOrWhiteSpace(tempEditItemInfo))
                {
                    editAssetInfo += tempEditItemInfo.Insert(0, item.Value[0].FundName + ":");
                }
            }

            if (!string.IsNullOrWhiteSpace(addAssetInfo))
            {
                detail.Append("新增组合信息|" + addAssetInfo + "|");
            }
            if (!string.IsNullOrWhiteSpace(editAssetInfo))
            {
                detail.Append("修改组合信息|" + editAssetInfo + "|");
            }

            string deleteAssetInfo = "";
            //删除记录(原数据中含有组合，而本次操作没有，则是删除)
            foreach (var item in oriGroupData.FundAssetList)
            {
                var tempItem = modifyGroupData.FundAssetList.Find(p => p.FundID == item.FundID && p.AssetID == item.AssetID);
                if (tempItem == null)
                {
                    deleteAssetInfo += item.FundName + ":" + item.AssetName + "|";
                }
            }
            if (!string.IsNullOrWhiteSpace(deleteAssetInfo))
            {
                detail.Append("删除组合信息|" + deleteAssetInfo + "|");
            }
            //组合基本信息的修改(目前包括：修改组名，修改投资组公共属性，修改投资组类型)
            bool modifyState = CompareGroupInfo(oriGroupData, modifyGroupData, out returnStr);
            if (!string.IsNullOrWhiteSpace(detail.ToString()))
            {
                detail.Insert(0, returnStr);
            }
            else if(modifyState)
            {
                detail.Append(returnStr);
            }

            return detail.ToString();
        }

        /// <summary>
        /// Always builds "name|public|type|", writing each changed field as "old—&gt;new". It
        /// returns true when at least one field differs. Example: renaming G1 to G2 gives
        /// "G1—&gt;G2|私有|T|" and true.
        /// </summary>
        private bool CompareGroupInfo(FundGroupSetData oriGroupData, FundGroupSetData modifyGroupData, out string fundGroupInfo)
        {
            bool mark = false;
            StringBuilder groupinfo = new StringBuilder();
            //1.组名
            if (oriGroupData.FundGroupName == modifyGroupData.FundGroupName)
            {
                groupinfo.Append(modifyGroupData.FundGroupName);
            }
            else
            {
                mark = true;
                groupinfo.Append(oriGroupData.FundGroupName + "—>" + modifyGroupData.FundGroupName);
            }
            groupinfo.Append("|");
            //2.投资组公共属性
            if (oriGroupData.IsPublic == modifyGroupData.IsPublic)
            {
                groupinfo.Append(modifyGroupData.IsPublic);
            }
            else
            {
                mark = true;
                groupinfo.Append(oriGroupData.IsPublic + "—>" + modifyGroupData.IsPublic);
            }
            groupinfo.Append("|");
            //3.投资组类型
            if (oriGroupData.FundGroupType == modifyGroupData.FundGroupType)
            {
                groupinfo.Append(modifyGroupData.FundGroupType);
            }
            else
            {
                mark = true;
                groupinfo.Append(oriGroupData.FundGroupType + "—>" + modifyGroupData.FundGroupType);
            }
            fundGroupInfo = groupinfo.Append("|").ToString();
            return mark;
        }

        /// <summary>
        /// Builds "Asset:m:a:f:first|", where an unchanged field is written as "——" and a changed
        /// one as "old—&gt;new". It returns null when all four fields match. Example: Multiple
        /// changing from 1 to 2 gives "A1:1—&gt;2:——:——:——|".
        /// </summary>
        private string CompareGroupDetailInfo(FundAssetPairMix oriData, FundAssetPairMix modifyData)
        {
            bool mark = false;
            StringBuilder detail = new StringBuilder();
            if (oriData.Multiple == modifyData.Multiple)
            {
                detail.Append("——");
            }
            else
            {
                mark = true;
                detail.Append(oriData.Multiple + "—>" + modifyData.Multiple);
            }
            detail.Append(":");
            if (oriData.AmountMultiple == modifyData.AmountMultiple)
            {
                detail.Append("——");
            }
            else
            {
                mark = true;
                detail.Append(oriData.AmountMultiple + "—>" + modifyData.AmountMultiple);
            }
            detail.Append(":");
            if (oriData.FundMultiple == modifyData.FundMultiple)
            {
                detail.Append("——");
            }
            else
            {
                mark = true;
                detail.Append(oriData.FundMultiple + "—>" + modifyData.FundMultiple);
            }
            detail.Append(":");
            //是否用于计算本基金净值
            if (oriData.IsFirstFund == modifyData.IsFirstFund)
            {
                detail.Append("——");
            }
            else
            {
                mark = true;
                detail.Append((oriData.IsFirstFund ? "是" : "否") + "—>" + (modifyData.IsFirstFund ? "是" : "否"));
            }

            detail.Append("|");
            if (!mark)
            {
                return null;
            }
            return detail.ToString().Insert(0, modifyData.AssetName + ":");
        }

        /// <summary>
        /// 删除组合
        /// </summary>
        /// <returns></returns>
        private string DeleteGroupLog(FundGroupSetData deleteGroupData)
        {
            string returnStr = "";
            returnStr += deleteGroupData.FundGroupName;
            return returnStr;
        }

        /// <summary>
        /// 复制组合
        /// </summary>
        /// <returns></returns>
        private string CopyGroupLog(FundGroupSetData copyGroupData)
        {
            string returnStr = "";
            returnStr += "来源或原名称:" + copyGroupData.OriFundGroupName + "|生成或新名称:" + copyGroupData.FundGroupName + "|" + copyGroupData.IsPublic + "|" + copyGroupData.FundGroupType + "|";
            var tempDataList = copyGroupData.FundAssetList.GroupBy(p => p.FundID).ToDictionary(k => k.Key, v => v.ToList());
            foreach (var item in tempDataList)
            {
                returnStr += item.Value[0].FundName + ":";
                foreach (var temp in item.Value)
                {
                    returnStr += temp.AssetName + ":" + temp.Multiple + ":" + temp.AmountMultiple + ":" + temp.FundMultiple + ":" + (temp.IsFirstFund ? "是" : "否") + "|";
                }
            }

            returnStr += "|";

            return returnStr;
        }
        #endregion
    }
}

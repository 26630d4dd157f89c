/*
 * Static helpers that read the client cache through GContext to decide which fund, asset and
 * combination records a user may work with, and to build fixed option lists for group editing.
 * GetFundAssetByType drives the main path. It splits a comma-separated list of one-character group
 * types, filters cached assets by market, data right, status, business properties and fund state,
 * and takes one combination per asset through GetFirstCombi and JudgeCombi. It then narrows the
 * pairs by market with GetOutFundAssetPairMix and removes duplicates. Most membership tests wrap a
 * comma-separated list with GetPrefixAndSuffixString before a Contains check, and the only shared
 * state is a static operator record loaded lazily by GetOperatorInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using AMF.BaseControlWF;
using AMF.Cache;
using AMF.Common;
using AMF.GlobalContext;
using AMF.ThemeWF.Skin;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using CalteRix;
using HSUCF.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace O.BizControl.Common
{
    /// <summary>
    /// 帮助类
    /// </summary>
    public class HelperClass
    {
        #region 静态属性
        /// <summary>
        /// 操作员
        /// </summary>
        static IOperatorCache _operatorInfo;
        #endregion

        #region 获取操作员信息
        /// <summary>
        /// 获取当前操作员名称
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetOperatorInfo()
        {
            // The operator record lives in a static field shared by all callers. The cache is
            // queried only when nothing is held yet or the held record reports IsNull, so after
            // one successful load later calls return that record's name without another lookup.
            if (_operatorInfo == null || _operatorInfo.IsNull())
            {
                // Looks up the operator by the operator number of the current IAppSession; the
                // name is then read from the result without a further null check.
                _operatorInfo = GContext.Get<IClientCacheReader>().Operator.GetPK(GContext.Get<IAppSession>().OperatorInfo.OperatorNo);
            }
            return _operatorInfo.OperatorName;
        }
        #endregion

        #region 是否两融单元
        /// <summary>
        /// 是否两融单元
        /// </summary>
        /// <param name="assetId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRZRQAsset(int assetId)
        {
            var assetCache = GContext.Get<IClientCacheReader>().Asset.GetPK(assetId);
            // A missing or empty asset record counts as not margin-enabled rather than raising an
            // error.
            if (assetCache == null || assetCache.IsNull())
            {
                return false;
            }
            // Both the list and the sought value are wrapped in commas so only a whole entry
            // matches: if the value's text is v, the list "a,v" becomes ",a,v," and contains
            // ",v,", while "a,vv" does not.
            if (("," + assetCache.BusinessPropertyList + ",").Contains(","+((int)YesOrNoRoleType.是).ToString()+","))
            {
                return true;
            }
            return false;
        }
        #endregion
        
        #region 根据产品组类型获取其下的基金、单元
        /// <summary>
        /// 根据产品组类型获取其下的基金、单元
        /// </summary>
        /// <param name="type">逗号分隔的类型</param>
        /// <returns>基金、单元、组合列表</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FundAssetPairMix> GetFundAssetByType(string type)
        {
            // Each entry must be exactly one character, because Convert.ToChar(string) throws
            // FormatException for any other length; a null type throws before any work is done.
            List<string> groupTypeList = type.Split(',').ToList();
            List<FundAssetPairMix> resultList = new List<FundAssetPairMix>();
            foreach (var item in groupTypeList)
            {
                if (String.IsNullOrWhiteSpace(item))
                {
                    // This is break, not continue: the first empty or blank entry ends the whole
                    // loop, so "x,,y" processes only "x" and everything after the gap is ignored.
                    break;
                }
                // isCredit switches JudgeAsset and JudgeCombi to the margin rules, and only the
                // two margin group types set it.
                bool isCredit = false;
                FundGroupType groupType = FundGroupType.CNS_沪深集中交易;
                // The entry's character code is cast straight to FundGroupType. A character with
                // no matching member falls to the default branches of IsMarketType and
                // GetOutFundAssetPairMix, so it contributes no pairs.
                groupType = (FundGroupType)Convert.ToChar(item);
                //是否两融类型
                if (groupType == FundGroupType.CNS_两融集中交易 || groupType == FundGroupType.CNS_两融投资组)
                {
                    isCredit = true;
                }
                // Keys record abroad funds that already received a pair for this group type, which
                // limits each such fund to one pair; only the keys are ever checked.
                Dictionary<int, char> fundList = new Dictionary<int, char>();
                //是否境外份额
                bool isFundForAbroad = false;
                // A candidate asset must match this group type's markets and carry the YesOrNo_是
                // code as a whole entry in DataRight. It must also have status '1', pass
                // JudgeAsset in the chosen credit mode, and belong to a fund that IsFundUseable
                // accepts.
                var assetList = GContext.Get<IClientCacheReader>().Asset.FindAll(p => IsMarketType(p.MarketNoList, groupType) && ("," + p.DataRight.Trim() + ",").Contains("," + CodeTableValue.YesOrNo_是 + ",") && p.AssetStatus == '1' && HelperClass.JudgeAsset(p.AssetId,isCredit) && HelperClass.IsFundUseable(p.FundId));

                List<FundAssetPairMix> fundAssetList = new List<FundAssetPairMix>();
                foreach (var asset in assetList)
                {
                    // This is recomputed per asset because the candidates can belong to different
                    // funds.
                    isFundForAbroad = FundParam.OutFund(asset.FundId);
                    // An abroad fund takes this branch only until one of its assets has produced a
                    // pair; after that its remaining assets fall through to the check below.
                    if (isFundForAbroad && !fundList.ContainsKey(asset.FundId))
                    {
                        if (groupType==FundGroupType.CNS_沪深集中交易
                            || groupType==FundGroupType.CNS_港股集中交易
                            || groupType==FundGroupType.CNS_场外集中交易)
                        {
                            // If the asset does not list the HK exchange market it is skipped
                            // without recording the fund, so a later asset of the same fund can
                            // still supply the pair.
                            if (!GetPrefixAndSuffixString(asset.MarketNoList).Contains(((int)MarketType.香港联交所_证券).ToString()))
                            {
                                continue;
                            }
                            var combiCache = GetFirstCombi(asset, isCredit, groupType);
                            if (combiCache==null||combiCache.IsNull())
                            {
                                continue;
                            }
                            fundAssetList.Add(new FundAssetPairMix()
                                                  {
                                                      FundID = asset.FundId,
                                                      AssetID = asset.AssetId,
                                                      CombiID = combiCache.CombiId
                                                  });
                            // The fund is recorded only after a pair is actually added. An abroad
                            // fund whose first assets lack a market or combination can therefore
                            // still be paired through another asset.
                            fundList.Add(asset.FundId, ' ');
                            continue;
                        }
                    }
                    // An abroad fund that is already recorded, or whose group type is not one of
                    // the three above, reaches here and adds nothing. Each non-abroad asset adds a
                    // pair when it has a combination, so one ordinary fund can give several pairs.
                    if (!isFundForAbroad)
                    {
                        var combiCache = GetFirstCombi(asset, isCredit, groupType);
                        if (combiCache != null && !combiCache.IsNull())
                        {
                            fundAssetList.Add(new FundAssetPairMix()
                                                  {
                                                      FundID = asset.FundId,
                                                      AssetID = asset.AssetId,
                                                      CombiID = combiCache.CombiId
                                                  });
                        }
                    }
                }
                List<FundAssetPairMix> outFundAssetList = new List<FundAssetPairMix>();
                // Each group type's pairs are narrowed by market before they are merged into the
                // overall result.
                outFundAssetList = GetOutFundAssetPairMix(fundAssetList, groupType);
                resultList.AddRange(outFundAssetList);
            }
            // Pairs gathered under different group types can repeat. FundAssetPairMixCompare
            // decides which pairs count as equal, and Distinct keeps the first of each.
            resultList = resultList.Distinct(new FundAssetPairMixCompare()).ToList<FundAssetPairMix>(); 
            return resultList;
        }
        #endregion

        #region 判断类型是否属于指定的产品组类型
        /// <summary>
        /// 判断类型是否属于指定的产品组类型
        /// </summary>
        /// <param name="marketNoList"></param>
        /// <param name="groupType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMarketType(string marketNoList, FundGroupType groupType)
        {
            // Each case below tests whether the comma-wrapped market list contains the text of any
            // one of the listed market numbers.
            string marketStr = GetPrefixAndSuffixString(marketNoList);
            switch (groupType)
            {
                case FundGroupType.CNS_沪深集中交易:
                    return marketStr.Contains(((int)MarketType.上海证券交易所_证券).ToString())
                           || marketStr.Contains(((int)MarketType.深圳证券交易所_证券).ToString())
                           || marketStr.Contains(((int)MarketType.香港联交所_证券).ToString());
                case FundGroupType.CNS_沪港通投资组:
                     return marketStr.Contains(((int)MarketType.上海港股通).ToString());
                case FundGroupType.CNS_深港通投资组:
                    return marketStr.Contains(((int)MarketType.深圳港股通).ToString());
                case FundGroupType.CNS_港股集中交易:
                    return marketStr.Contains(((int)MarketType.香港证监会许可的仅限于机构专业投资者的交易所).ToString()) || marketStr.Contains(((int)MarketType.香港证监会核准的另类交易市场).ToString())
                           || marketStr.Contains(((int)MarketType.香港联交所_证券).ToString());
                // Both futures group types share one set of foreign and HK derivative markets.
                case FundGroupType.CNS_期货投资组:
                case FundGroupType.CNS_期货集中交易:
                    return marketStr.Contains(((int)MarketType.芝加哥商业交易所集团)
                            .ToString()) || marketStr.Contains(((int)MarketType.英国伦敦金属交易所).ToString()) || marketStr.Contains(((int)MarketType.澳大利亚证券交易所).ToString()) || marketStr.Contains(((int)MarketType.芝加哥期货交易所).ToString()) || marketStr.Contains(((int)MarketType.香港联交所_期权及其他衍生产品).ToString());
                case FundGroupType.CNS_场外集中交易:
                    return marketStr.Contains(((int)MarketType.场外市场).ToString());
                // These three group types accept the Shanghai and Shenzhen stock markets of the
                // centralised type, but not the HK market.
                case FundGroupType.CNS_沪深投资组:
                case FundGroupType.CNS_两融投资组:
                case FundGroupType.CNS_两融集中交易:
                    return marketStr.Contains(((int)MarketType.上海证券交易所_证券).ToString())
                           || marketStr.Contains(((int)MarketType.深圳证券交易所_证券).ToString());
                // Unlisted group types match no market, so FindAll in GetFundAssetByType returns
                // no assets for them.
                default:
                    return false;
            }
        }
        #endregion

        #region  获取字符串前后缀形式
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPrefixAndSuffixString(string oldString, string fix = ",")
        {
            // Puts fix before and after the text, so "a,b" becomes ",a,b,". A null oldString is
            // formatted as empty, giving ",,".
            return String.Format("{0}{1}{0}", fix, oldString, fix);
        }
        #endregion

        #region 基金状态和权限判断
        /// <summary>
        /// 基金状态和授权判断
        /// </summary>
        /// <param name="fundId">基金Id</param>
        /// <returns>返回是否成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFundUseable(int fundId)
        {
            // A missing fund is unusable. Otherwise the fund needs status '1' and the
            // YesOrNoRoleType.是 code as a whole entry in its comma-separated DataRight.
            var fund = GContext.Get<IClientCacheReader>().Fund.GetPK(fundId);
            if (fund == null || fund.IsNull())
            {
                return false;
            }
            return fund.FundStatus == '1' && ("," + fund.DataRight.Trim() + ",").Contains("," + ((int)YesOrNoRoleType.是).ToString() + ",");
        }

        /// <summary>
        /// 单元状态与权限判断
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="isCredit"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool JudgeAsset(int assetId, bool isCredit)
        {
            // Both the asset and its fund must exist in the cache before the business properties
            // are examined.
            var asset = GContext.Get<IClientCacheReader>().Asset.GetPK(assetId);
            if (asset == null || asset.IsNull())
            {
                return false;
            }
            var fund = GContext.Get<IClientCacheReader>().Fund.GetPK(asset.FundId);
            if (fund == null || fund.IsNull())
            {
                return false;
            }

            //单元业务属性是否允许
            if (String.IsNullOrWhiteSpace(asset.BusinessPropertyList))
            {
                // An empty business property list rejects the asset in either mode.
                return false;
            }
            String businessList = GetPrefixAndSuffixString(asset.BusinessPropertyList);
            // Non-margin mode needs the AssetAndCombiProgType.常规管理 code in the asset's business
            // properties. Margin mode needs the YesOrNoRoleType.是 code instead.
            if (!isCredit)
            {
                return businessList.Contains(((int)AssetAndCombiProgType.常规管理).ToString());
            }
            return businessList.Contains(((int)YesOrNoRoleType.是).ToString());
        }
        #endregion

        #region 组合操作
        /// <summary>
        /// 获取单元下的第一个有权限的组合
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="isCredit"></param>
        /// <param name="groupType"></param>
        /// <param name="needCombiRight"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AMF.Cache.ICombiCache GetFirstCombi(AMF.Cache.IAssetCache asset, bool isCredit, FundGroupType groupType,bool needCombiRight=false)
        {
            AMF.Cache.ICombiCache combi;
            // With needCombiRight, the combination must also carry the 是 code in its DataRight.
            // GetFundAssetByType calls this with the default false, so combination data rights are
            // not checked on that path.
            if (needCombiRight)
            {
                // Find is given the fund and asset ids, the group type's markets, status '1' and
                // JudgeCombi as conditions. Callers test the result for null and IsNull.
                combi = GContext.Get<IClientCacheReader>().Combi.Find(p => p.FundId == asset.FundId && p.AssetId == asset.AssetId && IsMarketType(p.MarketNoList, groupType) && ("," + p.DataRight.Trim() + ",").Contains("," + ((int)YesOrNoRoleType.是).ToString() + ",") && p.CombiStatus == '1' && HelperClass.JudgeCombi(p.CombiId, isCredit));
            }
            else
            {
                combi = GContext.Get<IClientCacheReader>().Combi.Find(p => p.FundId == asset.FundId && p.AssetId == asset.AssetId && IsMarketType(p.MarketNoList, groupType) && p.CombiStatus == '1' && HelperClass.JudgeCombi(p.CombiId, isCredit));
            }
            return combi;
        }


        /// <summary>
        /// 组合状态和权限判断
        /// </summary>
        /// <param name="combiId">组合Id</param>
        /// <returns>返回是否成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool JudgeCombi(int combiId, bool isCredit)
        {
            // The combination and its fund must both exist in the cache.
            var combi = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId);
            if (combi == null || combi.IsNull())
            {
                return false;
            }
            var fund = GContext.Get<IClientCacheReader>().Fund.GetPK(combi.FundId);
            if (fund == null || fund.IsNull())
            {
                return false;
            }
            //判断组合的业务属性是否允许--如组合为管理组合，单元下不支持自定义组合
            if (!JudgeCombiFromBusinessProperty(combi, isCredit ? CodeTableValue.YesOrNo_是 : ((int)AssetAndCombiProgType.常规管理).ToString()))
            {
                // The business property test runs on the asset that owns the combination. It looks
                // for CodeTableValue.YesOrNo_是 in margin mode and for the 常规管理 code otherwise.
                return false;
            }
            //两融管理判断是否两融标志
            if (isCredit && !GetPrefixAndSuffixString(combi.CreditFlagList).Contains(((int)YesOrNoRoleType.是).ToString()))
            {
                // Margin mode also requires the 是 code in the combination's CreditFlagList;
                // non-margin mode skips this check.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 根据组合业务属性判断是否可用
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="targetBusinessProperty"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool JudgeCombiFromBusinessProperty(ICombiCache cache, string targetBusinessProperty)
        {
            if (cache == null || cache.IsNull())
            {
                return false;
            }
            // A combination whose owning asset is missing from the cache is rejected.
            var asset = GContext.Get<IClientCacheReader>().Asset.GetPK(cache.AssetId);
            if (asset == null || asset.IsNull())
            {
                return false;
            }
            //判断组合的业务属性是否允许--如组合为管理组合，单元下不支持自定义组合
            var businessList = GetPrefixAndSuffixString(asset.BusinessPropertyList);
            // targetBusinessProperty is searched for as text inside the comma-wrapped list.
            return businessList.Contains(targetBusinessProperty);
        }
        #endregion

        #region 过滤境外基金出来的组合
        /// <summary>
        /// 过滤境外基金出来的组合
        /// </summary>
        /// <param name="fundAssetList">基金、单元、组合列表</param>
        /// <param name="groupType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FundAssetPairMix> GetOutFundAssetPairMix(List<FundAssetPairMix> fundAssetList, FundGroupType groupType)
        {
            // Group types outside the switch return this empty list.
            List<FundAssetPairMix> result = new List<FundAssetPairMix>();
            switch (groupType)
            {
                case FundGroupType.CNS_沪深集中交易:
                    // When SupportOutInsTrade is off, only pairs whose asset lists the Shanghai or
                    // Shenzhen stock market are kept. When it is on, the input list itself is
                    // returned rather than a copy.
                    if (!FundParam.SupportOutInsTrade())
                    {
                        // All cached assets are read once, and each pair's asset is then found by
                        // fund and asset id; a pair with no cached asset is dropped.
                        var assetList = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (var item in fundAssetList)
                            {
                                var outFund = assetList.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (outFund != null)
                                {
                                    // Split(',') compares whole entries, so here a market number
                                    // matches only when it is an exact entry of the list.
                                    var markArray = outFund.MarketNoList.Split(',');
                                    if (markArray.Contains(((int) MarketType.上海证券交易所_证券).ToString()) ||
                                        markArray.Contains(((int) MarketType.深圳证券交易所_证券).ToString()))
                                    {
                                        result.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        result = fundAssetList;
                    }
                    break;
                // Follows the same pattern and keeps pairs whose asset lists either of the two HK
                // professional markets.
                case FundGroupType.CNS_港股集中交易:
                    if (!FundParam.SupportOutInsTrade())
                    {
                        var assetList = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (var item in fundAssetList)
                            {
                                var outFund = assetList.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (outFund != null)
                                {
                                    var markArray = outFund.MarketNoList.Split(',');
                                    if (
                                        markArray.Contains(
                                            ((int) MarketType.香港证监会许可的仅限于机构专业投资者的交易所).ToString()) ||
                                        markArray.Contains(
                                            ((int) MarketType.香港证监会核准的另类交易市场).ToString()))
                                    {
                                        result.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        result = fundAssetList;
                    }
                    break;
                case FundGroupType.CNS_场外集中交易:
                    if (!FundParam.SupportOutInsTrade())
                    {
                        var assetList = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (var item in fundAssetList)
                            {
                                var outFund = assetList.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (outFund != null)
                                {
                                    // The test here is negated: a pair is kept when its asset does
                                    // not list the off-exchange market.
                                    var markArray = outFund.MarketNoList.Split(',');
                                    if (
                                        !markArray.Contains(
                                            ((int)MarketType.场外市场).ToString()))
                                    {
                                        result.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        result = fundAssetList;
                    }
                    break;
                // These group types pass their pairs through unchanged, whatever
                // SupportOutInsTrade returns.
                case FundGroupType.CNS_沪深投资组:
                case FundGroupType.CNS_沪港通投资组:
                case FundGroupType.CNS_深港通投资组:
                case FundGroupType.CNS_期货投资组:
                case FundGroupType.CNS_两融投资组:
                case FundGroupType.CNS_期货集中交易:
                case FundGroupType.CNS_两融集中交易:
                    result = fundAssetList;
                    break;
                default:
                    break;
            }
            return result;
        }
        #endregion

        #region 修改数据库的固定值
        /// <summary>
        /// 是否公共
        /// </summary>
        /// <param name="newGroup"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<LocalDictionary> GetIsPublic(bool newGroup)
        {
            List<LocalDictionary> resultList = new List<LocalDictionary>();
            // A new group offers both '0' 否 and '1' 是, while an existing group offers only '0' 否.
            if (newGroup)
            {
                resultList.Add(new LocalDictionary()
                {
                    Key = '0',
                    Value = "否"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '1',
                    Value = "是"
                });
            }
            else
            {
                resultList.Add(new LocalDictionary() { Key = '0', Value = "否" });
            }
            return resultList;
        }

        /// <summary>
        /// 支持类型
        /// </summary>
        /// <param name="groupType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<LocalDictionary> GetSupportType(string groupType)
        {
            List<LocalDictionary> resultList = new List<LocalDictionary>();
            // The investment group type gets ten fixed entries keyed '0' to '9'.
            if (groupType == CodeTableValue.FundGroupType_投资组)
            {
                resultList.Add(new LocalDictionary()
                {
                    Key = '0',
                    Value = "证券"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '1',
                    Value = "货币现金"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '2',
                    Value = "证券资产"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '3',
                    Value = "固定收益"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '4',
                    Value = "权益投资"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '5',
                    Value = "非公开发行股票"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '6',
                    Value = "权证"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '7',
                    Value = "期权"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '8',
                    Value = "期货"
                });
                resultList.Add(new LocalDictionary()
                {
                    Key = '9',
                    Value = "基金"
                });
            }
            else
            {
                // Any other group type gets a single entry keyed '0' whose display value is the
                // groupType string itself.
                resultList.Add(new LocalDictionary()
                {
                    Key = '0',
                    Value = groupType
                });
            }
            return resultList;
        }
        #endregion
    }
}

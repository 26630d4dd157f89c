/*
 * Builds lists of fund, asset and combination triples from the client cache for trade group types,
 * and also supplies a few fixed option lists and the current operator's name. GetFundAssetByType
 * drives the work. For each type code it picks usable assets through IsMarketType, JudgeAsset and
 * IsFundUseable, pairs each one with a combination from GetFirstCombi, then narrows the result in
 * GetOutFundAssetPairMix. Most checks test comma-separated code lists after wrapping them with
 * GetPrefixAndSuffixString, so that a search for ",1," matches a whole entry. Every lookup goes
 * through GContext.Get<IClientCacheReader>(), and only the operator record is kept between calls,
 * in a static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AMF.Cache;
using AMF.GlobalContext;

namespace O.FundGroupCommon
{
	public class HelperClass
	{
		/// <summary>
		/// Shared by all callers of GetOperatorInfo. Once loaded it is reused until it is null or
		/// reports IsNull, so a later change to the session's operator number does not reload it.
		/// </summary>
		private static IOperatorCache _operatorInfo;

		public static string GetOperatorInfo()
		{
            if (_operatorInfo == null || _operatorInfo.IsNull())
            {
                _operatorInfo =
                     GContext.Get<IClientCacheReader>().Operator.GetPK(
                        GContext.Get<IAppSession>().OperatorInfo.OperatorNo);
            }
            return _operatorInfo.OperatorName;
		}

		/// <summary>
		/// 判断资产账户是否是融资融券账户
		/// </summary>
		/// <param name="assetId">资产账户 </param>
		/// <returns></returns>
		public static bool IsRZRQAsset(int assetId)
		{
			IAssetCache asset = GContext.Get<IClientCacheReader>().Asset.GetPK(assetId);
			if (asset == null || asset.IsNull())
			{
				return false;
			}
			// Wrapping makes the match whole-entry: a list "3,13" becomes ",3,13," and matches,
			// while "113" becomes ",113," and does not. A null list becomes ",," and fails.
			if (("," + asset.BusinessPropertyList + ",").Contains(",13,"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 根据交易类型获得组合列表
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static List<FundAssetPairMix> GetFundAssetByType(string type)
		{
			// A null type throws here. Entries are read in order, and the break at the first blank
			// entry stops the loop, so in "5,,7" the 7 is never processed.
			List<string> typeList = type.Split(',').ToList();
			List<FundAssetPairMix> list = new List<FundAssetPairMix>();
			foreach (string sType in typeList)
			{
				if (string.IsNullOrWhiteSpace(sType))
				{
					break;
				}

				// isCredit makes JudgeAsset and JudgeCombi look for business property 13 instead
				// of 3, and it adds the credit flag check on combinations.
				bool isCredit = false;
				// Each entry must be exactly one character or Convert.ToChar throws
				// FormatException. The character's code is then cast to the enum, so "5" becomes
				// the value of '5'.
				FundGroupType fundGroupType = (FundGroupType)Convert.ToChar(sType);
				if (fundGroupType == FundGroupType.CNS_两融集中交易 || fundGroupType == FundGroupType.CNS_两融投资组)
				{
					isCredit = true;
				}
				// Used only as a set of fund ids and reset for each type, so a fund in the
				// FundParam.OutFund branch yields at most one pair per type.
				Dictionary<int, char> dicInfo = new Dictionary<int, char>();
                // Candidate assets have markets that fit the type, entry 1 in DataRight,
                // AssetStatus '1', a business property that fits isCredit, and an owning fund that
                // passes IsFundUseable. DataRight is trimmed first, so " 1 " still matches.
                List<IAssetCache> commonAssetList =
						GContext.Get<IClientCacheReader>().Asset.FindAll(
							p => IsMarketType(p.MarketNoList, fundGroupType) &&
							("," + p.DataRight.Trim() + ",").Contains(",1,") &&
							p.AssetStatus == '1' && JudgeAsset(p.AssetId, isCredit) && IsFundUseable(p.FundId));
				bool exisitFund = false;
                List<FundAssetPairMix> assetPairs = new List<FundAssetPairMix>();
                foreach (IAssetCache prod in commonAssetList)
                {
                     // Assets whose fund FundParam.OutFund flags always take the first branch and
                     // end with continue, so they never reach the general branch below.
                     exisitFund = FundParam.OutFund(prod.FundId);
                    if (exisitFund)
                    {
                        if (dicInfo.ContainsKey(prod.FundId))
                        {
                            continue;
                        }
                        // Only the three centralized types can produce a pair for such a fund, and
                        // for any other type the asset is skipped. The asset must also list the 场外
                        // market, which IsMarketType alone does not require for the 沪深 or 港股
                        // types.
                        if (fundGroupType == FundGroupType.CNS_沪深集中交易 || fundGroupType == FundGroupType.CNS_港股集中交易 ||
                            fundGroupType == FundGroupType.CNS_场外集中交易)
                        {
                            if (!GetPrefixAndSuffixString(prod.MarketNoList)
                                     .Contains(","+((int)MarketNo.场外).ToString()+","))
                            {
                                continue;
                            }
                            ICombiCache combi = GetFirstCombi(prod, isCredit, fundGroupType);
                            if (combi == null || combi.IsNull())
                            {
                                continue;
                            }
                            assetPairs.Add(new FundAssetPairMix
                            {
                                FundID = prod.FundId,
                                AssetID = prod.AssetId,
                                CombiID = combi.CombiId
                            });
                            // Recorded only after a pair is added, so a fund whose earlier asset
                            // failed the market or combination check can still be paired through a
                            // later asset.
                            dicInfo.Add(prod.FundId, ' ');
                        }
                        continue;
                    }

                    if (!exisitFund)
                    {
                        // Every other asset yields one pair when a combination is found, so
                        // several assets of one fund can all be added here.
                        ICombiCache combi = GetFirstCombi(prod, isCredit, fundGroupType);
                        if (combi != null && !combi.IsNull())
                        {
                            assetPairs.Add(new FundAssetPairMix
                            {
                                FundID = prod.FundId,
                                AssetID = prod.AssetId,
                                CombiID = combi.CombiId
                            });
                        }
                    }
                }

		        List<FundAssetPairMix> filteredPairs = new List<FundAssetPairMix>();
                // Narrows the pairs by type. For a type with no case in that switch it returns an
                // empty list, so that type contributes nothing.
                filteredPairs = GetOutFundAssetPairMix(assetPairs, fundGroupType);

                list.AddRange(filteredPairs);
			}
            // The same pair can arise under several types; for example, an asset listing both 上海A
            // and 场外 fits 沪深集中交易 and 场外集中交易. Pairs that FundAssetPairMixCompare treats as equal
            // are therefore reduced to one.
            list = list.Distinct(new FundAssetPairMixCompare()).ToList();
			return list;
		}

		/// <summary>
		/// 判断交易类型是否和市场相匹配
		/// </summary>
		/// <param name="marketNoList"></param>
		/// <param name="groupType"></param>
		/// <returns></returns>
		public static bool IsMarketType(string marketNoList, FundGroupType groupType)
		{
			// Wrapped once so every case can test whole entries with Contains(",n,").
			string marketNo = GetPrefixAndSuffixString(marketNoList);
			switch (groupType)
			{
				// The centralized 沪深 and 港股 types also accept 场外 assets, while the 投资组 types and
				// both 两融 types do not.
				case FundGroupType.CNS_沪深集中交易:
					return marketNo.Contains("," + ((int)MarketNo.上海A) + ",") ||
						marketNo.Contains("," + ((int)MarketNo.深圳A) + ",") || marketNo.Contains("," + ((int)MarketNo.场外) + ",");
                case FundGroupType.CNS_港股集中交易:
                    return marketNo.Contains("," + ((int)MarketNo.港股通沪) + ",") || marketNo.Contains("," + ((int)MarketNo.港股通深) + ",") ||
                        marketNo.Contains("," + ((int)MarketNo.场外) + ",");
				case FundGroupType.CNS_期货集中交易:
                case FundGroupType.CNS_期货投资组:
					return marketNo.Contains("," + ((int)MarketNo.中金所) + ",") ||
						marketNo.Contains("," + ((int)MarketNo.大连) + ",") ||
						marketNo.Contains("," + ((int)MarketNo.郑州) + ",") ||
						marketNo.Contains("," + ((int)MarketNo.上期所) + ",") ||
						marketNo.Contains("," + ((int)MarketNo.上海能源) + ",");
				case FundGroupType.CNS_场外集中交易:
					return marketNo.Contains("," + ((int)MarketNo.场外) + ",");
				case FundGroupType.CNS_沪深投资组:
                case FundGroupType.CNS_两融投资组:
				case FundGroupType.CNS_两融集中交易:
					return marketNo.Contains("," + ((int)MarketNo.上海A) + ",") || 
						marketNo.Contains("," + ((int)MarketNo.深圳A) + ",");
                case FundGroupType.CNS_沪港通投资组:
                    return marketNo.Contains("," + ((int)MarketNo.港股通沪) + ",");
                case FundGroupType.CNS_深港通投资组:
                    return marketNo.Contains("," + ((int)MarketNo.港股通深) + ",");
				// Any other value, including ones cast from unexpected characters, matches no
				// market.
				default:
					return false;
			}
		}

		/// <summary>
		/// Surrounds oldString with fix on both sides, e.g. "1,13" gives ",1,13,". A null oldString
		/// is formatted as empty and gives ",,", which contains no ",n," entry.
		/// </summary>
		public static string GetPrefixAndSuffixString(string oldString, string fix = ",")
		{
			return string.Format("{0}{1}{0}", fix, oldString);
		}

		/// <summary>
		/// 判断基金账户是否可用
		/// </summary>
		/// <param name="fundId"></param>
		/// <returns></returns>
		public static bool IsFundUseable(int fundId)
		{
			IFundCache fund = GContext.Get<IClientCacheReader>().Fund.GetPK(fundId);
			if (fund == null || fund.IsNull())
			{
				return false;
			}
            // Requires FundStatus '1' and entry 1 in the trimmed DataRight, the same rights test
            // that is applied to assets.
            return fund.FundStatus == '1' && ("," + fund.DataRight.Trim() + ",").Contains(",1,");
		}

		/// <summary>
		/// 判断和交易类型是否匹配
		/// </summary>
		/// <param name="assetId"></param>
		/// <param name="isCredit"></param>
		/// <returns></returns>
		public static bool JudgeAsset(int assetId, bool isCredit)
		{
			IAssetCache asset = GContext.Get<IClientCacheReader>().Asset.GetPK(assetId);
			if (asset == null || asset.IsNull())
			{
				return false;
			}
			IFundCache productInfo = GContext.Get<IClientCacheReader>().Fund.GetPK(asset.FundId);
			if (productInfo == null || productInfo.IsNull())
			{
				return false;
			}
			// A blank list fails before wrapping. Otherwise a non-credit check needs code 3 and a
			// credit check needs code 13, so an asset listing both passes either way.
			if (string.IsNullOrWhiteSpace(asset.BusinessPropertyList))
			{
				return false;
			}
			string businessPropertyStr = GetPrefixAndSuffixString(asset.BusinessPropertyList);
			if (!isCredit)
			{
				return businessPropertyStr.Contains(",3,");
			}
			return businessPropertyStr.Contains(",13,");
		}

        /// <summary>
        /// 获得默认组合
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="isCredit"></param>
        /// <param name="groupType"></param>
        /// <returns></returns>
        public static ICombiCache GetFirstCombi(IAssetCache asset, bool isCredit, FundGroupType groupType, 
            bool needCombiRight = false)
        {
            ICombiCache combi;
            // 如果页面要求做权限控制
            if (needCombiRight)
            {
                // With needCombiRight the combination must also have entry 1 in its DataRight.
                // GetFundAssetByType calls without it, so its combinations skip that check.
                combi = GContext.Get<IClientCacheReader>().Combi.Find(
                        p => p.FundId == asset.FundId &&
                             p.AssetId == asset.AssetId && IsMarketType(p.MarketNoList, groupType) &&
                             ("," + p.DataRight.Trim() + ",").Contains(",1,") && p.CombiStatus == '1' &&
                             JudgeCombi(p.CombiId, isCredit));
            }
            else
            {
                // Yields whatever the cache's Find gives when nothing matches, which is why
                // callers test both null and IsNull.
                combi = GContext.Get<IClientCacheReader>().Combi.Find(
                        p => p.FundId == asset.FundId &&
                             p.AssetId == asset.AssetId && IsMarketType(p.MarketNoList, groupType) &&
                              p.CombiStatus == '1' && JudgeCombi(p.CombiId, isCredit));
            }
            return combi;
        }

        /// <summary>
		/// 判断交易类型和组合是否匹配
		/// </summary>
		/// <param name="combiId"></param>
		/// <param name="isCredit"></param>
		/// <returns></returns>
		public static bool JudgeCombi(int combiId, bool isCredit)
		{
			ICombiCache combi = GContext.Get<IClientCacheReader>().Combi.GetPK(combiId);
			if (combi == null || combi.IsNull())
			{
				return false;
			}
			IFundCache productInfo = GContext.Get<IClientCacheReader>().Fund.GetPK(combi.FundId);
			if (productInfo == null || productInfo.IsNull())
			{
				return false;
			}
			// The business property comes from the combination's asset, not from the combination
			// itself, through JudgeCombiFromBusinessProperty.
			if (!JudgeCombiFromBusinessProperty(combi, isCredit ? ",13," : ",3,"))
			{
				return false;
			}
			// Credit combinations also need entry 1 in CreditFlagList, and non-credit ones ignore
			// it.
			if (isCredit && !GetPrefixAndSuffixString(combi.CreditFlagList).Contains(",1,"))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Looks up the asset that owns the combination and tests whether its wrapped
		/// BusinessPropertyList contains targetBusinessProperty. The target must already carry its
		/// commas, e.g. ",13,".
		/// </summary>
		public static bool JudgeCombiFromBusinessProperty(ICombiCache cache, string targetBusinessProperty)
		{
			if (cache == null || cache.IsNull())
			{
				return false;
			}
			IAssetCache asset = GContext.Get<IClientCacheReader>().Asset.GetPK(cache.AssetId);
			if (asset == null || asset.IsNull())
			{
				return false;
			}
			string businessPropertyStr = GetPrefixAndSuffixString(asset.BusinessPropertyList);
			return businessPropertyStr.Contains(targetBusinessProperty);
        }

        /// <summary>
        /// 获取可交易组合列表
        /// </summary>
        /// <param name="fundAssetList"></param>
        /// <param name="groupType"></param>
        /// <returns></returns>
        public static List<FundAssetPairMix> GetOutFundAssetPairMix(List<FundAssetPairMix> fundAssetList, FundGroupType groupType)
        {
            List<FundAssetPairMix> list = new List<FundAssetPairMix>();

            // Types with no case leave list as the new empty list.
            switch (groupType)
            {
                case FundGroupType.CNS_沪深集中交易:
                     #region 沪深集中交易
                    // When FundParam.SupportOutInsTrade() is true, the input list itself is
                    // returned rather than a copy.
                    if (!FundParam.SupportOutInsTrade())
                    {
                        List<IAssetCache> assets = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (FundAssetPairMix item in fundAssetList)
                            {
                                // Matches the pair back to a cached asset by both ids, and pairs
                                // without such an asset are dropped.
                                IAssetCache asset = assets.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (asset != null)
                                {
                                    // Uses a split and an exact element match instead of the
                                    // wrapped Contains used elsewhere. Entries are not trimmed, so
                                    // "1, 2" yields " 2", which does not equal "2".
                                    string[] marNo = asset.MarketNoList.Split(',');
                                    // Keeps pairs whose asset lists 上海A or 深圳A, dropping assets
                                    // that qualified only through 场外 in IsMarketType.
                                    if (marNo.Contains(((int)MarketNo.上海A).ToString()) || marNo.Contains(((int)MarketNo.深圳A).ToString()))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        list = fundAssetList;
                    }
                    break;
                 #endregion
                case FundGroupType.CNS_港股集中交易:
                #region 沪港通，深港通
                    if (!FundParam.SupportOutInsTrade())
                    {
                        List<IAssetCache> assets = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (FundAssetPairMix item in fundAssetList)
                            {
                                IAssetCache asset = assets.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (asset != null)
                                {
                                    string[] marNo = asset.MarketNoList.Split(',');
                                    // Same filter for the 港股 markets, keeping assets that list
                                    // 港股通沪 or 港股通深 rather than only 场外.
                                    if (marNo.Contains(((int)MarketNo.港股通沪).ToString()) || marNo.Contains(((int)MarketNo.港股通深).ToString()))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        list = fundAssetList;
                    }
                    break;
                    #endregion
                case FundGroupType.CNS_场外集中交易:
                    #region 场外
                    if (!FundParam.SupportOutInsTrade())
                    {
                        List<IAssetCache> assets = GContext.Get<IClientCacheReader>().Asset.GetAll();
                        if (fundAssetList.Count != 0)
                        {
                            foreach (FundAssetPairMix item in fundAssetList)
                            {
                                IAssetCache asset = assets.Find(p => p.FundId == item.FundID && p.AssetId == item.AssetID);
                                if (asset != null)
                                {
                                    string[] marNo = asset.MarketNoList.Split(',');
                                    // Here the test is inverted: pairs whose asset lists the 场外
                                    // market are removed and the rest are kept.
                                    if (!marNo.Contains(((int)MarketNo.场外).ToString()))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        list = fundAssetList;
                    }
                    break;
                    #endregion
                case FundGroupType.CNS_沪深投资组:
                case FundGroupType.CNS_沪港通投资组:
                case FundGroupType.CNS_深港通投资组:
                case FundGroupType.CNS_期货投资组:
                case FundGroupType.CNS_两融投资组:
                case FundGroupType.CNS_期货集中交易:
                case FundGroupType.CNS_两融集中交易:
                    // These types pass through unchanged, and list then refers to the caller's
                    // list.
                    list = fundAssetList;
                    break;
            }
            
            return list;
        }


        /// <summary>
        /// 据权限设置取值的方式
        /// </summary>
        /// <param name="newGroup"></param>
        /// <returns></returns>
        public static List<LocalDictionary> GetIsPublic(bool newGroup)
        {
            List<LocalDictionary> list = new List<LocalDictionary>();
            // A new group is offered both '0' and '1', and an existing one only '0'.
            if (newGroup)
            {
                list.Add(new LocalDictionary { Key = '0', Value = "公共的" });
                list.Add(new LocalDictionary { Key = '1', Value = "按用户" });
            }
            else
            {
                list.Add(new LocalDictionary { Key = '0', Value = "公共的" });
            }
            return list;
        }
		/// <summary>
		/// 获得交易列表，“CNS_全部”交易类型
		/// </summary>
		/// <param name="groupType"></param>
		/// <returns></returns>
		public static List<LocalDictionary> GetSupportType(string groupType)
		{
			List<LocalDictionary> list = new List<LocalDictionary>();
			// Only the exact text "CNS_全部" yields the ten fixed entries keyed '0' to '9'. Any
			// other value, including null, gives one entry keyed '0' whose Value is the input
			// text.
			if (groupType == "CNS_全部")
			{
				list.Add(new LocalDictionary { Key = '0', Value = "沪深投资组" });
				list.Add(new LocalDictionary { Key = '1', Value = "两融投资组" });
				list.Add(new LocalDictionary { Key = '2', Value = "期货投资组" });
				list.Add(new LocalDictionary { Key = '3', Value = "沪港通投资组" });
				list.Add(new LocalDictionary { Key = '4', Value = "深港通投资组" });
				list.Add(new LocalDictionary { Key = '5', Value = "沪深集中交易" });
				list.Add(new LocalDictionary { Key = '6', Value = "两融集中交易" });
				list.Add(new LocalDictionary { Key = '7', Value = "期货集中交易" });
				list.Add(new LocalDictionary { Key = '8', Value = "港股集中交易" });
				list.Add(new LocalDictionary { Key = '9', Value = "场外集中交易" });
			}
			else
			{
				list.Add(new LocalDictionary { Key = '0', Value = groupType });
			}
			return list;
		}
	}
}

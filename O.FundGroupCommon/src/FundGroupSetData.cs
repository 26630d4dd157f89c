/*
 * Defines two serializable record types that both implement IFundGroupSetData. FundGroupSetData
 * holds one fund group with its member asset lists, and ParentFundGroupSetData is a header record
 * with no members. The two are linked through their keys: a member record's ParentKey is its
 * FundGroupID as text, which equals the PrimaryKey of a header with the same ID, while the header
 * has an empty ParentKey and IsGroupLine set to true. The member record looks up its operator name
 * lazily from the client cache held in GContext, and both types copy themselves shallowly through
 * Clone.
 */
using System;
using System.Collections.Generic;
using AMF.GlobalContext;
using AMF.Cache;
using AMF.Common;

namespace O.FundGroupCommon
{
    #region FundGroupSetData
    /// <summary>
    /// FundGroupSetData
    /// </summary>
    [Serializable]
    public class FundGroupSetData : IFundGroupSetData
    {
        #region IDataPair 成员
        /// <summary>
        /// PrimaryKey
        /// </summary>
        public string PrimaryKey
        {
            // Builds a composite key by joining name, ID, type and operator with hyphens. For
            // example, name "A", ID 5, type "2" and operator 10 give "A-5-2-10". The type part is
            // read through the FundGroupType getter, so the key uses the stripped form rather than
            // the raw field.
            get
            {
                // A null name yields an empty key instead of a formatted one. The constructor sets
                // the name to empty text, so this only happens after FundGroupName is set to null.
                if (FundGroupName == null)
                    return "";

                return string.Format("{0}-{1}-{2}-{3}", FundGroupName, FundGroupID,
                                                    this.FundGroupType, OperatorNo);
            }
        }


        /// <summary>
        /// ParentKey
        /// </summary>
        public string ParentKey
        {
            // Returns the group ID as text, which equals the PrimaryKey of a
            // ParentFundGroupSetData with the same FundGroupID, so this record belongs under that
            // header.
            get
            {
                string FundGroupID = this.FundGroupID.ToString();
                return FundGroupID;
            }
        }
        /// <summary>
        /// IsGroupLine
        /// </summary>
        public bool IsGroupLine
        {
            get
            {
                // Member records are never header lines; ParentFundGroupSetData returns true here.
                return false;
            }
        }
        #endregion

        #region IFundGroupSetData 成员

        #region 属性
        /// <summary>
        /// 操作类型
        /// </summary>
        private GroupOperateName _operateType;

        /// <summary>
        /// OperateType
        /// </summary>
        public GroupOperateName OperateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }

        /// <summary>
        /// OperateMarkId
        /// </summary>
        private int _operateMarkId;

        /// <summary>
        /// OperateMarkId
        /// </summary>
        public int OperateMarkId
        {
            get { return _operateMarkId; }
            set { _operateMarkId = value; }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public string Delete
        {
            get
            {
                if (this.FundGroupName == "我的组合")
                    return "X";

                return "X";
            }
        }

        /// <summary>
        /// Copy
        /// </summary>
        public string Copy
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// _oriFundGroupName
        /// </summary>
        private string _oriFundGroupName;

        /// <summary>
        /// OriFundGroupName
        /// </summary>
        public string OriFundGroupName
        {
            get { return _oriFundGroupName; }
            set { _oriFundGroupName = value; }
        }

        /// <summary>
        /// 组合名称
        /// </summary>
        private string _fundGroupName;

        /// <summary>
        /// 组合名称
        /// </summary>
        public string FundGroupName
        {
            get { return _fundGroupName; }
            set { _fundGroupName = value; }
        }

        /// <summary>
        /// 公有/私有
        /// </summary>
        private string _isPublic;

        /// <summary>
        /// 公有/私有
        /// </summary>
        public string IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }

        /// <summary>
        /// 组合类型
        /// </summary>
        private string _fundGroupType;

        /// <summary>
        /// 组合类型
        /// </summary>
        public string FundGroupType
        {
            get
            {
                // Removes every occurrence of "X" from the stored type before returning it, while
                // the setter stores the raw value. The field must not be set to null, because
                // calling Replace on it would then throw; the constructor starts it as empty text.
                return _fundGroupType.Replace("X", "");
            }
            set { _fundGroupType = value; }
        }

        /// <summary>
        /// OperatorInfo
        /// </summary>
        [NonSerialized]
        private IOperatorCache _operatorInfo;

        /// <summary>
        /// _operatorName
        /// </summary>
        private string _operatorName;
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperatorName
        {
            get
            {
                // Looks up the operator again when nothing is cached or the cached entry reports
                // IsNull. Because _operatorInfo is NonSerialized, a new or deserialized record
                // always takes this path on its first read.
                if (_operatorInfo == null || _operatorInfo.IsNull())
                {
                    // Fetches the cache reader from the global context on each lookup. GetPK is
                    // keyed by OperatorNo, so reading this before OperatorNo is set looks up
                    // operator 0, the int default.
                    IClientCacheReader readerCache = GContext.Get<IClientCacheReader>();
                    _operatorInfo = readerCache.Operator.GetPK(OperatorNo, false);
                }

                return _operatorInfo.OperatorName;
            }
            set
            {
                _operatorName = value;
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private int _peratorNo;

        /// <summary>
        /// 操作员
        /// </summary>
        public int OperatorNo
        {
            get { return _peratorNo; }
            set { _peratorNo = value; }
        }

        /// <summary>
        /// _noRightFundAssetList
        /// </summary>
        private List<FundAssetPairMix> _noRightFundAssetList;

        /// <summary>
        /// NoRightFundAssetList
        /// </summary>
        public List<FundAssetPairMix> NoRightFundAssetList
        {
            get { return _noRightFundAssetList; }
            set { _noRightFundAssetList = value; }
        }

        /// <summary>
        /// _fundAssetList
        /// </summary>
        private List<FundAssetPairMix> _fundAssetList;

        /// <summary>
        /// FundAssetList
        /// </summary>
        public List<FundAssetPairMix> FundAssetList
        {
            get { return _fundAssetList; }
            set { _fundAssetList = value; }
        }

        /// <summary>
        /// _waitFundAssetList
        /// </summary>
        private List<WaitingFundAsset> _waitFundAssetList;

        /// <summary>
        /// WaitFundAssetList
        /// </summary>
        public List<WaitingFundAsset> WaitFundAssetList
        {
            get { return _waitFundAssetList; }
            set { _waitFundAssetList = value; }
        }

        /// <summary>
        /// _allFundAssetList
        /// </summary>
        private List<FundAssetPairMix> _allFundAssetList;

        /// <summary>
        /// AllFundAssetList
        /// </summary>
        public List<FundAssetPairMix> AllFundAssetList
        {
            get { return _allFundAssetList; }
            set { _allFundAssetList = value; }
        }

        /// <summary>
        /// _orderId
        /// </summary>
        private int _orderId;

        /// <summary>
        /// OrderId
        /// </summary>
        public int OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// 组合ID
        /// </summary>
        private int _fundGroupID;

        /// <summary>
        /// FundGroupID
        /// </summary>
        public int FundGroupID
        {
            get { return _fundGroupID; }
            set
            {
                // Assigns only when the value differs. No notification or other work follows, so
                // the check only skips an identical write.
                if (_fundGroupID == value)
                    return;
                _fundGroupID = value;

            }
        }

        /// <summary>
        /// 是否是新组合的标志
        /// </summary>
        private bool _isNewTypeGroup;

        /// <summary>
        /// 是否是新的组合类型
        /// </summary>
        public bool IsNewTypeGroup
        {
            get { return _isNewTypeGroup; }
            set { _isNewTypeGroup = value; }
        }

        /// <summary>
        /// 组合成员是否有变动
        /// </summary>
        public bool Changed { get; set; }
        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>返回对象</returns>
        public object Clone()
        {
            // Shallow copy: the clone shares the four asset lists and the cached operator entry
            // with the original, so adding to a list on one copy shows on the other.
            return this.MemberwiseClone();
        }

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FundGroupSetData()
        {
            // Starts every string as empty text and every list as a new empty list, so PrimaryKey,
            // FundGroupType and list readers work on a fresh instance. IsPublic defaults to "1"
            // and OrderId to 1, while FundGroupID, OperatorNo and OperateMarkId stay 0.
            _oriFundGroupName = "";
            _fundGroupName = "";
            _isPublic = "1";
            _fundGroupType = "";
            _operatorName = "";
            _noRightFundAssetList = new List<FundAssetPairMix>();
            _fundAssetList = new List<FundAssetPairMix>();
            _waitFundAssetList = new List<WaitingFundAsset>();
            _allFundAssetList = new List<FundAssetPairMix>();
            _orderId = 1;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// 父组合字段信息
    /// </summary>
    [Serializable]
    public class ParentFundGroupSetData : IFundGroupSetData
    {
        #region IDataPair 成员

        /// <summary>
        /// PrimaryKey
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                // The header key is only the group ID as text; for example, ID 5 gives "5",
                // exactly the ParentKey that a FundGroupSetData with FundGroupID 5 reports.
                string _fundGroupID = this.FundGroupID.ToString();
                return _fundGroupID;
            }
        }


        /// <summary>
        /// ParentKey
        /// </summary>
        public string ParentKey
        {
            get
            {
                // An empty parent key marks the header as a top-level record with nothing above
                // it.
                return "";
            }
        }
        /// <summary>
        /// IsGroupLine
        /// </summary>
        public bool IsGroupLine
        {
            get
            {
                // Marks this record as a header line, the opposite of FundGroupSetData.
                return true;
            }
        }
        #endregion

        #region IFundGroupSetData 成员

        /// <summary>
        /// OperateMarkId
        /// </summary>
        private int _operateMarkId;

        /// <summary>
        /// OperateMarkId
        /// </summary>
        public int OperateMarkId
        {
            get { return _operateMarkId; }
            set { _operateMarkId = value; }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public string Delete 
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// Copy
        /// </summary>
        public string Copy 
        {
            get
            {
                return "X";
            }
        }

        /// <summary>
        /// _fundGroupName
        /// </summary>
        private string _fundGroupName;

        /// <summary>
        /// FundGroupName
        /// </summary>
        public string FundGroupName
        {
            get { return _fundGroupName; }
            set { _fundGroupName = value; }
        }

        /// <summary>
        /// _isPublic
        /// </summary>
        private string _isPublic;

        /// <summary>
        /// IsPublic
        /// </summary>
        public string IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }

        /// <summary>
        /// _fundGroupType
        /// </summary>
        private string _fundGroupType;

        /// <summary>
        /// FundGroupType
        /// </summary>
        public string FundGroupType
        {
            // Unlike FundGroupSetData, this returns the stored type unchanged, with no stripping
            // and no lookup.
            get { return _fundGroupType; }
            set { _fundGroupType = value; }
        }

        /// <summary>
        /// _operatorName
        /// </summary>
        private string _operatorName;

        /// <summary>
        /// OperatorName
        /// </summary>
        public string OperatorName
        {
            // A plain stored value with no cache lookup; the constructor sets it to "0".
            get { return _operatorName; }
            set { _operatorName = value; }
        }

        /// <summary>
        /// 行号
        /// </summary>
        private int _orderId;

        /// <summary>
        /// OrderId
        /// </summary>
        public int OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        /// <summary>
        /// 组合ID
        /// </summary>
        private int _fundGroupID;

        /// <summary>
        /// FundGroupID
        /// </summary>
        public int FundGroupID
        {
            get { return _fundGroupID; }
            set
            {
                if (_fundGroupID == value)
                    return;
                _fundGroupID = value;
            }
        }

        /// <summary>
        /// 是否是新组合的标志
        /// </summary>
        private bool _isNewTypeGroup;

        /// <summary>
        /// 是否是新的组合类型
        /// </summary>
        public bool IsNewTypeGroup
        {
            get { return _isNewTypeGroup; }
            set { _isNewTypeGroup = value; }
        }

        /// <summary>
        /// 父组合行没有成员
        /// </summary>
        public bool Changed
        {
            // Always false and has no setter, since a header holds no member lists that could
            // change.
            get { return false; }
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>返回对象</returns>
        public object Clone()
        {
            // Shallow copy; every field here is a string, int or bool, so the copy shares nothing
            // mutable with the original.
            return this.MemberwiseClone();
        }

        ///<summary>
        ///构造函数
        ///</summary>
        public ParentFundGroupSetData()
        {
            // Sets OperateMarkId to -1, the name to "我的组合" (the same text FundGroupSetData.Delete
            // compares against), type to "0", IsPublic to "1" and operator name to "0".
            // FundGroupID and OrderId stay 0 until they are set.
            _operateMarkId = -1;
            _fundGroupName = "我的组合";
            _isPublic = "1";
            _fundGroupType = "0";
            _operatorName = "0";
        }
        #endregion
    }
    #endregion
}

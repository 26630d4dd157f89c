/*
 * Holds one detail row of a fund group for an IFundGroupSetData list, with the group's name, ID,
 * type code, operator, sort order and several lists of asset units. PrimaryKey joins name, ID,
 * type and operator number. ParentKey is only the ID, which equals the PrimaryKey of a
 * ParentFundGroupSetData with the same FundGroupID, so the two classes link by key. Delete and
 * FundGroupType both use the marker "not": Delete returns it for the group named "默认组合", and
 * FundGroupType removes it from the stored code. OperatorName is not read from a field but looked
 * up from the client cache through GContext using OperatorNo.
 */
using System;
using System.Collections.Generic;
using AMF.GlobalContext;
using AMF.Cache;

namespace O.BizControl.Common
{
    [Serializable]
    public class FundGroupSetData : IFundGroupSetData
    {
        /// <summary>
        /// Built from the getters, so the type part has "not" already removed; for example name
        /// "G1", ID 7, type "T", operator 3 gives "G1_7_T_3".
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                // Only a null name gives an empty key; the default empty name still formats, for
                // example as "_0__0".
                if (this.FundGroupName == null)
                {
                    return "";
                }
                return string.Format("{0}_{1}_{2}_{3}", this.FundGroupName, this.FundGroupID, this.FundGroupType, this.OperatorNo);
            }
        }

        /// <summary>
        /// Matches ParentFundGroupSetData.PrimaryKey for the same ID, while the detail row's own
        /// key stays unique through name, type and operator.
        /// </summary>
        public string ParentKey
        {
            get
            {
                return this.FundGroupID.ToString();
            }
        }
        /// <summary>
        /// 是否是组合显示的列，而不是明细显示的列，
        /// </summary>
        public bool IsGroupLine
        {
            get
            {
                return false;
            }
        }

        private GroupOperateName _operateType;

        /// <summary>
        /// 操作的类型
        /// （增加GroupAdd、删除GroupDel、修改GroupModify都是指针对组合的增删改操作，
        /// 而针对明细记录的增删改操作是OperateDetail）
        /// </summary>
        public GroupOperateName OperateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }

        int _operateMarkId = 0;
        /// <summary>
        /// 操作的标识id，预留这个，用于以后批量操作，只需一条记录就可以记录多条记录的操作属性
        /// </summary>
        public int OperateMarkId
        {
            get { return _operateMarkId; }
            set { _operateMarkId = value; }
        }

        /// <summary>
        /// Returns "not" only on an exact match with the default group name, which is also the
        /// initial name of ParentFundGroupSetData; any other name gives "".
        /// </summary>
        public string Delete
        {
            get
            {
                if (this.FundGroupName == "默认组合")
                {
                    return "not";
                }
                else
                {
                    return "";
                }
            }
        }

        public string Copy
        {
            get
            {
                return "复制";
            }
        }

        private string _oriFundGroupName = "";
        /// <summary>
        /// 原始组合名称，第一次从后台发送过来的组合名称，随时可能变化
        /// 用于组合编辑面板的树保存图片索引的时候使用
        /// </summary>
        public string OriFundGroupName
        {
            get { return _oriFundGroupName; }
            set { _oriFundGroupName = value; }
        }

        private string _fundGroupName = "";
        public string FundGroupName
        {
            get { return _fundGroupName; }
            set { _fundGroupName = value; }
        }

        /// <summary>
        /// Starts as "公有" rather than empty, so an unset row reads as that value.
        /// </summary>
        private string _isPublic = "公有";
        public string IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }

        private string _fundGroupType = "";
        /// <summary>
        /// 组合类型的代码
        /// </summary>
        public string FundGroupType
        {
            // Every occurrence of "not" is removed on read, for example a stored "notA" reads as
            // "A", while the field keeps the original text.
            get
            {
                return this._fundGroupType.Replace("not", "");
            }
            set
            {
                _fundGroupType = value;
            }
        }

        /// <summary>
        /// Left out of serialization, so it is null after deserializing and OperatorName performs
        /// the lookup again on the next read.
        /// </summary>
        [NonSerialized]
        private IOperatorCache _operatorInfo;
        private string _operatorName = "";
        /// <summary>
        /// 操作员名称--如果是跨岗作业的话，就只是修改的操作员的名称，
        /// 不过，根据这个修改操作来更改组合的操作员id，生成新组合用的
        /// </summary>
        public string OperatorName
        {
            get
            {
                // The cached entry is reused until it is null or reports IsNull, so the cache
                // reader is queried on first read and after a null result.
                if (_operatorInfo == null || _operatorInfo.IsNull())
                {
                    _operatorInfo = GContext.Get<IClientCacheReader>().Operator.GetPK(this.OperatorNo, false);
                }
                return _operatorInfo.OperatorName;
            }
            set { _operatorName = value; }
        }

        private int _peratorNo = 0;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperatorNo
        {
            get { return _peratorNo; }
            set { _peratorNo = value; }
        }

        /// <summary>
        /// Each asset list starts empty rather than null, but the setters accept any value,
        /// including null.
        /// </summary>
        private List<FundAssetPairMix> _noRightFundAssetList = new List<FundAssetPairMix>();

        /// <summary>
        /// 没有权限的资产单元列表
        /// </summary>
        public List<FundAssetPairMix> NoRightFundAssetList
        {
            get
            {
                return this._noRightFundAssetList;
            }
            set
            {
                this._noRightFundAssetList = value;
            }
        }

        private List<FundAssetPairMix> _fundAssetList = new List<FundAssetPairMix>();
        /// <summary>
        /// 组合包含的资产单元列表
        /// </summary>
        public List<FundAssetPairMix> FundAssetList
        {
            get { return _fundAssetList; }
            set { _fundAssetList = value; }
        }

        private List<WaitingFundAsset> _waitFundAssetList = new List<WaitingFundAsset>();
        /// <summary>
        /// 待添加的FundAssetList
        /// </summary>
        public List<WaitingFundAsset> WaitFundAssetList
        {
            get { return _waitFundAssetList; }
            set { _waitFundAssetList = value; }
        }

        private List<FundAssetPairMix> _allFundAssetList = new List<FundAssetPairMix>();
        /// <summary>
        /// 没有被任何组合包含的资产单元列表
        /// </summary>
        public List<FundAssetPairMix> AllFundAssetList
        {
            get { return _allFundAssetList; }
            set { _allFundAssetList = value; }
        }

        /// <summary>
        /// Defaults to 1, whereas ParentFundGroupSetData starts its OrderId at 0.
        /// </summary>
        private int _orderId = 1;
        /// <summary>
        /// 用这个字段对组合的树排序
        /// </summary>
        public int OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private int _fundGroupID = 0;
        /// <summary>
        /// 组合的ID,Tree用这个做唯一值
        /// </summary>
        public int FundGroupID
        {
            get
            {
                return _fundGroupID;
            }
            set
            {
                if (_fundGroupID != value)
                {
                    _fundGroupID = value;
                }
            }
        }

        private bool _isNewTypeGroup = false;
        /// <summary>
        /// 是否是组合的新版type，默认是FALSE
        /// </summary>
        public bool IsNewTypeGroup
        {
            get
            {
                return this._isNewTypeGroup;
            }
            set
            {
                this._isNewTypeGroup = value;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the asset lists and the cached operator
        /// entry with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}

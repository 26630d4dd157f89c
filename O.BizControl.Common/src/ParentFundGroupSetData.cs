/*
 * Represents the group-level row of an IFundGroupSetData list, the counterpart of FundGroupSetData
 * detail rows. Its PrimaryKey is the FundGroupID and its ParentKey is always "0", so detail rows
 * whose ParentKey is the same ID refer to it. IsGroupLine is true, and Delete and Copy both return
 * "not". Unlike the detail row, OperatorName is a plain stored value and FundGroupType is returned
 * unchanged.
 */
using System;
using AMF.GlobalContext;
using AMF.Cache;

namespace O.BizControl.Common
{
    [Serializable]
    public class ParentFundGroupSetData : IFundGroupSetData
    {
        /// <summary>
        /// For example FundGroupID 7 gives "7", the same text a FundGroupSetData with ID 7 returns
        /// as ParentKey.
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                return this.FundGroupID.ToString();
            }
        }

        /// <summary>
        /// Fixed "0" for every group row, whatever its ID.
        /// </summary>
        public string ParentKey
        {
            get
            {
                return "0";
            }
        }

        public bool IsGroupLine
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Starts at -1, while FundGroupSetData starts the same property at 0.
        /// </summary>
        int _operateMarkId = -1;
        /// <summary>
        /// 操作的标识id，预留这个，用于以后批量操作，只需一条记录就可以记录多条记录的操作属性
        /// </summary>
        public int OperateMarkId
        {
            get { return _operateMarkId; }
            set { _operateMarkId = value; }
        }

        /// <summary>
        /// Always "not", regardless of name or ID.
        /// </summary>
        public string Delete
        {
            get
            {
                return "not";
            }
        }

        /// <summary>
        /// Always "not", while detail rows return "复制".
        /// </summary>
        public string Copy
        {
            get
            {
                return "not";
            }
        }

        /// <summary>
        /// This default is the exact name for which FundGroupSetData.Delete returns "not".
        /// </summary>
        private string _fundGroupName = "默认组合";
        public string FundGroupName
        {
            get { return _fundGroupName; }
            set { _fundGroupName = value; }
        }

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
            // No "not" stripping here, unlike FundGroupSetData.FundGroupType.
            get
            {
                return this._fundGroupType;
            }
            set
            {
                _fundGroupType = value;
            }
        }

        private string _operatorName = "";
        /// <summary>
        /// 操作员名称--如果是跨岗作业的话，就只是修改的操作员的名称，
        /// 不过，根据这个修改操作来更改组合的操作员id，生成新组合用的
        /// </summary>
        public string OperatorName
        {
            // Returns the stored value; no cache lookup is done.
            get { return _operatorName; }
            set { _operatorName = value; }
        }
       

        private int _orderId;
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
        /// 是否是组合的新版type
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
        /// Shallow copy through MemberwiseClone; every field here is a string, int or bool.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}

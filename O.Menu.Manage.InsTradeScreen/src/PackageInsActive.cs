/*
 * Keeps a per-machine record of items keyed by FundId, each with an ExeName, and of fill amounts
 * already exported per instruction, stock and business date, stored as XML in the local config
 * folder. Instance loads the file once, drops fill records not from the session's current
 * ShBizDate, and remembers the path. SetFillAmount and ReSetFillAmount change the fill list and
 * rewrite the file at once. The other setters change only memory until Save is called.
 */
using System.Collections.Generic;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 终端配置档案－自动封包批次
    /// </summary>
    public class PackageInsActive
    {
        private const string CNS_FILENAME = "PackageInsActive.xml";
        private static PackageInsActive _instance;

        /// <summary>
        /// Filled in by Instance after loading or creating the object, and used by Save as the
        /// target file.
        /// </summary>
        private string _fullFileName;
        private List<PackageInsActiveItem> _packageInsActiveList; //委托导出
        private List<InsFillAmountItem> _InsFillAmountList; // 已导出成交数量
        private bool _isShake = true;
        private bool _isConfirm;

        public PackageInsActive()
        {
            _fullFileName = string.Empty;
            _packageInsActiveList = new List<PackageInsActiveItem>();
            _InsFillAmountList = new List<InsFillAmountItem>();
        }

        public List<PackageInsActiveItem> PackageInsAcitiveList
        {
            get { return _packageInsActiveList; }
            set { _packageInsActiveList = value; }
        }

        public List<InsFillAmountItem> PackageInsFillAmountList
        {
            get { return _InsFillAmountList; }
            set { _InsFillAmountList = value; }
        }

        public bool IsShake
        {
            get { return _isShake; }
            set { _isShake = value; }
        }

        public bool IsConfirm
        {
            get { return _isConfirm; }
            set { _isConfirm = value; }
        }

        /// <summary>
        /// Linear scan that returns the first item whose FundId matches, or null when none does.
        /// </summary>
        public PackageInsActiveItem FindItemByFundId(int fundId)
        {
            foreach (var m in _packageInsActiveList)
            {
                if (m.FundId == fundId)
                {
                    return m;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns an empty string rather than null when no item has this FundId, so callers can
        /// use the result without a null check.
        /// </summary>
        public string FindExeNameByFundId(int fundId)
        {
            var m = this.FindItemByFundId(fundId);
            if (m == null)
            {
                return "";
            }
            return m.ExeName;
        }

        /// <summary>
        /// Matches on InsId, InsStockId and BizDate together and returns the stored amount of the
        /// first match. It returns 0 when there is no match, so an unseen instruction reads as
        /// nothing exported yet.
        /// </summary>
        public double GetFillAmount(InsFillAmountItem entity)
        {
            double FillAmount = 0;
            foreach (InsFillAmountItem item in _InsFillAmountList)
            {
                if (item.InsId == entity.InsId && item.InsStockId == entity.InsStockId && item.BizDate == entity.BizDate)
                {
                    FillAmount = item.InsFillAmount;
                    break;
                }
                
            }
            return FillAmount;
        }

        /// <summary>
        /// Adds to the stored amount rather than replacing it: a stored 100 for the same InsId,
        /// InsStockId and BizDate, plus an entity carrying 50, becomes 150. Without a match the
        /// entity object itself is appended, so later changes to that object show in the list. The
        /// file is rewritten on every call.
        /// </summary>
        public void SetFillAmount(InsFillAmountItem entity)
        {
            bool isAdd = false;
            foreach (InsFillAmountItem item in _InsFillAmountList)
            {
                if (item.InsId == entity.InsId && item.InsStockId == entity.InsStockId && item.BizDate == entity.BizDate)
                {
                    item.InsFillAmount = item.InsFillAmount + entity.InsFillAmount;
                    isAdd = true;
                    break;
                }
                
            }
            if (!isAdd)
            {
                _InsFillAmountList.Add(entity);
            }
            this.Save();
        }

        /// <summary>
        /// Overwrites each stored item's amount with the value from the first matching entity in
        /// entityList. Entities with no stored counterpart are not added, and the file is saved
        /// even when nothing matched.
        /// </summary>
        public void ReSetFillAmount(List<InsFillAmountItem> entityList)
        {
            foreach (InsFillAmountItem item in _InsFillAmountList)
            {
                foreach (InsFillAmountItem entity in entityList)
                {
                    if (item.InsId == entity.InsId && item.InsStockId == entity.InsStockId && item.BizDate == entity.BizDate)
                    {
                        item.InsFillAmount = entity.InsFillAmount;
                        break;
                    }

                }
            }
            this.Save();
        }
        
        /// <summary>
        /// File.CreateText creates or truncates the file, so each call replaces the file's contents
        /// with the serialized current state.
        /// </summary>
        public void Save()
        {
            //保存到文件
            using (StreamWriter xmlsw = File.CreateText(_fullFileName))
            {
                xmlsw.Write(this.ObjectSerializeXml<PackageInsActive>());
            }
        }

        /// <summary>
        /// Lazily creates the single shared instance: it deserializes the local file if one exists,
        /// and otherwise starts empty.
        /// </summary>
        public static PackageInsActive Instance
        {
            get
            {
                if (_instance == null)
                {
                    string fileFullName = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, CNS_FILENAME);
                    if (File.Exists(fileFullName))
                    {
                        _instance = File.ReadAllText(fileFullName).XmlDeserializeObject<PackageInsActive>();
                    }
                    if (_instance == null)
                    {
                        _instance = new PackageInsActive();
                    }
                    else
                    {
                        // Only a loaded instance is pruned. Fill records whose BizDate differs
                        // from today's ShBizDate are removed, so amounts from an earlier day are
                        // not reused.
                        int today = GContext.Get<IAppSession>().BizDate.ShBizDate;
                        if (_instance._InsFillAmountList.Count > 0 )
                        {
                            // Walks backwards so that removing an element does not shift the ones
                            // still to be checked.
                            for (int i = _instance._InsFillAmountList.Count-1 ; i >= 0; i--)
                            {
                                
                                if (_instance._InsFillAmountList[i].BizDate != today)
                                {
                                    _instance._InsFillAmountList.Remove(_instance._InsFillAmountList[i]);
                                }
                            }
                        }
                        
                    }
                    // The path is set after loading so that Save writes back to the same file it
                    // was read from.
                    _instance._fullFileName = fileFullName;
                }
                return _instance; 
            }
        }
    }
}

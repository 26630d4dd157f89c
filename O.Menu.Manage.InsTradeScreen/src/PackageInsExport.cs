/*
 * Records which instruction batch numbers have been exported, grouped by date, together with an
 * export folder and several display options, and persists them as XML. Each PackageInsExportItem
 * holds one date and its batch numbers as a comma-separated string. PutInsBatchNo appends to that
 * string, FindInsBatchNo searches every date, and ClearHistory drops older dates. Instance reads
 * and writes the file in the shared config folder, and InstanceLocal uses the same file name in
 * the local config folder. Changes stay in memory until Save is called on that instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 委托导出目录
    /// </summary>
    public class PackageInsExportItem
    {
        public int Date { get; set; }
        public string InsBatchNos { get; set; }

        /// <summary>
        /// Parses InsBatchNos on each call and compares every number. For "5,7" it returns true for
        /// 7 and false for 9.
        /// </summary>
        public bool FindByBatchSerialNo(int batchSerialNo)
        {
            var bns = InsBatchNos.ToListOfInt(',');
            foreach (var bn in bns)
            {
                if (batchSerialNo == bn)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class PackageInsExport
    {
        private const string CONFIG_FILENAME = "PackageInsExport.xml";
        private static PackageInsExport _instance;
        private static PackageInsExport _instanceLocal;

        private string _configFilePath;
        private string _exportPath;
        private List<PackageInsExportItem> _packageInsExportList;
        private bool _isNewShow1;  //是否显示当前委托导出目录
        private bool _isNewShow2;  //是否显示历史委托导出目录
        private bool _isPkgShow;
        private Int32 _pkgOption;

        public PackageInsExport()
        {
            _configFilePath = string.Empty;
            _exportPath = string.Empty;
            _packageInsExportList = new List<PackageInsExportItem>();
        }

        /// <summary>
        /// 当日委托目录
        /// </summary>
        public string ExportPath
        {
            get { return _exportPath; }
            set { _exportPath = value; }
        }

        public List<PackageInsExportItem> PackageInsExportList
        {
            get { return _packageInsExportList; }
            set { _packageInsExportList = value; }
        }

        public bool IsNewShow1
        {
            get { return _isNewShow1; }
            set { _isNewShow1 = value; }
        }

        public bool IsNewShow2
        {
            get { return _isNewShow2; }
            set { _isNewShow2 = value; }
        }

        public bool IsPkgShow
        {
            get { return _isPkgShow; }
            set { _isPkgShow = value; }
        }

        public Int32 PkgOption
        {
            get { return _pkgOption; }
            set { _pkgOption = value; }
        }
        /// <summary>
        /// 根据批次号查找是否存在
        /// </summary>
        /// <param name="batchSerialNo"></param>
        public bool FindInsBatchNo(int batchSerialNo)
        {
            // Checks the items for all dates, so a batch number recorded under any day counts as
            // found.
            foreach (var m in _packageInsExportList)
            {
                if (m.FindByBatchSerialNo(batchSerialNo))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds the batch number under its date. An unseen date gets a new item; otherwise the
        /// number is appended only if it is absent. For example, "5,7" plus 9 gives "5,7,9", while
        /// adding 7 again leaves it unchanged. Nothing is saved here.
        /// </summary>
        public void PutInsBatchNo(int date, int batchSerialNo)
        {
            var m = FindByDate(date);
            if (m == null)
            {
                m = new PackageInsExportItem();
                m.Date = date;
                m.InsBatchNos = batchSerialNo.ToString();
                _packageInsExportList.Add(m);
            }
            else
            {
                if (!m.FindByBatchSerialNo(batchSerialNo))
                {
                    m.InsBatchNos = m.InsBatchNos + "," + batchSerialNo.ToString();
                }
            }
        }

        /// <summary>
        /// Removes every item dated before date, and items on that date or later stay. Dates
        /// compare as plain integers, so larger values must mean later days for this to keep the
        /// right items.
        /// </summary>
        public void ClearHistory(int date)
        {
            // Iterates from the end so that a removal does not cause the next item to be skipped.
            for (int i = _packageInsExportList.Count -1 ; i >= 0; i--)
            {
                if (_packageInsExportList[i].Date < date)
                {
                    _packageInsExportList.Remove(_packageInsExportList[i]);
                }
            }
        }

        /// <summary>
        /// Overwrites the file at the path set by whichever accessor produced this instance.
        /// </summary>
        public void Save()
        {
            //保存到文件
            using (StreamWriter xmlsw = File.CreateText(_configFilePath))
            {
                xmlsw.Write(this.ObjectSerializeXml<PackageInsExport>());
            }
        }

        /// <summary>
        /// Lazily loads from the shared config folder, falls back to an empty object, and records
        /// the path for Save.
        /// </summary>
        public static PackageInsExport Instance
        {
            get
            {
                if (_instance == null)
                {
                    string fileFullName = Path.Combine(GContext.Get<IAppPath>().ConfigPath, CONFIG_FILENAME);
                    if (File.Exists(fileFullName))
                    {
                        _instance = File.ReadAllText(fileFullName).XmlDeserializeObject<PackageInsExport>();
                    }
                    if (_instance == null)
                    {
                        _instance = new PackageInsExport();
                    }
                    _instance._configFilePath = fileFullName;
                }
                return _instance;
            }
        }
        /// <summary>
        /// Follows the same loading steps as Instance but uses the local config folder and a
        /// separate cache field, so the two objects keep separate state.
        /// </summary>
        public static PackageInsExport InstanceLocal
        {
            get
            {
                if (_instanceLocal == null)
                {
                    string fileFullName = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, CONFIG_FILENAME);
                    if (File.Exists(fileFullName))
                    {
                        _instanceLocal = File.ReadAllText(fileFullName).XmlDeserializeObject<PackageInsExport>();
                    }
                    if (_instanceLocal == null)
                    {
                        _instanceLocal = new PackageInsExport();
                    }
                    _instanceLocal._configFilePath = fileFullName;
                }
                return _instanceLocal;
            }
        }

        /// <summary>
        /// Returns the first item with exactly this date, or null. PutInsBatchNo relies on it to
        /// keep one item per date.
        /// </summary>
        private PackageInsExportItem FindByDate(int Date)
        {
            foreach (var m in _packageInsExportList)
            {
                if (m.Date == Date)
                {
                    return m;
                }
            }
            return null;
        }
    }
}

/*
 * Keeps the entry form's last-used selections and lock flags as one shared instance, stored as XML
 * in the application's configuration folder. The Instance getter creates the object on first
 * access and replaces it with whatever deserializes from the file's text. If reading or
 * deserializing throws, it keeps a fresh object with empty strings and cleared flags. Callers
 * change properties on that shared instance and then call Save, which overwrites the file with the
 * serialized object. Save logs any failure rather than throwing it.
 */
using System;
using System.IO;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.BizControl.Bank
{
  /// <summary>
  /// 正回购录入上次窗体停留记录实体
  /// </summary>
  public class OutRightRepoLastRecordEntity
  {
    /// <summary>
    /// Instance and Save both combine this name with the same configuration path, so the file that
    /// is read back is the one that was last written.
    /// </summary>
    private const string lastRecordXmlName = "OutRightRepoLastRecord.xml";

    /// <summary>
    /// Stays null until the first Instance access; after that the same object is returned on every
    /// call.
    /// </summary>
    private static OutRightRepoLastRecordEntity _instance;

    /// <summary>
    /// 上一次交易员
    /// </summary>
    private string lastFund;
    public string LastFund
    {
      get { return this.lastFund; }
      set { this.lastFund = value; }
    }

    /// <summary>
    /// 上一次选中的单元
    /// </summary>
    private string lastAsset;
    public string LastAsset
    {
      get { return this.lastAsset; }
      set { this.lastAsset = value; }
    }

    /// <summary>
    /// 上一次的交易对手
    /// </summary>
    private string lastTradeRival;
    public string LastTradeRival
    {
      get { return this.lastTradeRival; }
      set { this.lastTradeRival = value; }
    }

    /// <summary>
    /// 上一次的对手交易员
    /// </summary>
    private string lastRivalTrader;
    public string LastRivalTrader
    {
      get { return this.lastRivalTrader; }
      set { this.lastRivalTrader = value; }
    }

    /// <summary>
    /// 上一次的委托方向
    /// </summary>
    private string lastEntDirection;
    public string LastEntDirection
    {
      get { return this.lastEntDirection; }
      set { this.lastEntDirection = value; }
    }

    /// <summary>
    /// 上一次的清算速度
    /// </summary>
    private string lastClearSpeed;
    public string LastClearSpeed
    {
      get { return this.lastClearSpeed; }
      set { this.lastClearSpeed = value; }
    }

    /// <summary>
    /// 上一次的结算方式
    /// </summary>
    private string lastSettleType;
    public string LastSettleType
    {
      get { return this.lastSettleType; }
      set { this.lastSettleType = value; }
    }

    /// <summary>
    /// 产品是否锁定
    /// </summary>
    private bool fundIsLocked;
    public bool FundIsLocked
    {
      get { return this.fundIsLocked; }
      set { this.fundIsLocked = value; }
    }

    /// <summary>
    /// 单元是否锁定
    /// </summary>
    private bool assetIsLocked;
    public bool AssetIsLocked
    {
      get { return this.assetIsLocked; }
      set { this.assetIsLocked = value; }
    }

    /// <summary>
    /// 交易对手是否锁定
    /// </summary>
    private bool tradeRivalLocked;
    public bool TradeRivalLocked
    {
      get { return this.tradeRivalLocked; }
      set { this.tradeRivalLocked = value; }
    }

    /// <summary>
    /// 委托方向是否锁定
    /// </summary>
    private bool entDirectionLocked;
    public bool EntDirectionLocked
    {
      get { return this.entDirectionLocked; }
      set { this.entDirectionLocked = value; }
    }
    /// <summary>
    /// 清算速度是否锁定
    /// </summary>
    private bool clearSpeedLocked;
    public bool ClearSpeedLocked
    {
      get { return this.clearSpeedLocked; }
      set { this.clearSpeedLocked = value; }
    }
    /// <summary>
    /// 结算方式是否锁定
    /// </summary>
    private bool settleTypeLocked;
    public bool SettleTypeLocked
    {
      get { return this.settleTypeLocked; }
      set { this.settleTypeLocked = value; }
    }

    /// <summary>
    /// 单例 实体
    /// </summary>
    public static OutRightRepoLastRecordEntity Instance
    {
      get
      {
        if (_instance == null)
        {
          // Assigned before the try so that, if deserialization throws, the catch block still has
          // an object to fill with defaults.
          _instance = new OutRightRepoLastRecordEntity();

          // The path is built on every first load, so the file is looked up in whatever ConfigPath
          // the application context reports at that moment.
          string xmlPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
          try
          {
            _instance = FormHelper.XmlDeserializeObject<OutRightRepoLastRecordEntity>(File.ReadAllText(xmlPath));
          }
          catch
          {
            // String fields are set to empty rather than left null. The four lock flags not listed
            // here are already false on a newly constructed object.
            _instance.LastFund = "";
            _instance.LastAsset = "";
            _instance.FundIsLocked = false;
            _instance.AssetIsLocked = false;
            _instance.LastTradeRival = "";
            _instance.LastRivalTrader = "";
            _instance.LastEntDirection = "";
            _instance.LastClearSpeed = "";
            _instance.LastSettleType = "";
          }
        }
        return _instance;
      }
    }

    /// <summary>
    /// 序列化至本地文件
    /// </summary>
    public void Save()
    {
      try
      {
        string xmlPath = Path.Combine(GContext.Get<IAppPath>().ConfigPath, lastRecordXmlName);
        // File.CreateText creates the file or truncates an existing one, so the file only ever
        // holds the latest serialization.
        using (StreamWriter sw = File.CreateText(xmlPath))
        {
          sw.Write(FormHelper.ObjectSerializeXml<OutRightRepoLastRecordEntity>( this ));
        }
      }
      catch (Exception ex)
      {
        // A missing folder, a locked file or a serialization error ends up here and is only
        // logged, so the caller cannot tell whether the save succeeded.
        GContext.Get<ILogManager>().LogException("正回购最新录入记录", "正回购最新录入记录记录失败", ex);
      }

    }
  }
}

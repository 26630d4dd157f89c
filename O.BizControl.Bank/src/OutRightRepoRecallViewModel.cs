/*
 * Presents one deal as a row in a confirmation grid. The constructor copies fields from a deal
 * entity, and attributes on each property choose the column header, font, colour and number
 * format. For the fund, asset and combination ids, they also name the cache table and column used
 * to show a name in place of the number. The IConfirmModel members hold the confirmation outcome
 * and texts and are hidden from the grid.
 */
using System.ComponentModel;
using O.BizControl.GridControls;
using O.BizCommon.Cache;
using O.FixBizCommon;
using O.Common.Skin;
using O.Common.Public;

namespace O.BizControl.Bank
{
  public class OutRightRepoRecallViewModel : IConfirmModel
  {
    /// <summary>
    /// Fields are copied once, so later changes to the deal entity are not reflected in this row.
    /// Some source names differ from the row's names: DealConfirmNo becomes DealNo, StockCode
    /// becomes ReportCode and FirstSettleBalance becomes HgBalance.
    /// </summary>
    public OutRightRepoRecallViewModel(OutRightRepoDealEntity dealEntity)
    {
      this.DealNo             = dealEntity.DealConfirmNo;              
      this.ReportCode         = dealEntity.StockCode;       
      this.StockName          = dealEntity.StockName;  
      this.EntrustDirection   = dealEntity.EntrustDirection;
      this.HgDays             = dealEntity.HgDays;
      this.HgRate             = dealEntity.HgRate;
      // Takes the first settlement balance as the repo amount and copies it unchanged.
      this.HgBalance          = dealEntity.FirstSettleBalance;
      this.FundId             = dealEntity.FundId;
      this.AssetId            = dealEntity.AssetId;
      this.CombiId            = dealEntity.CombiId;
    }
    private int dealNo;
    [Browsable(true)]
    [ColumnFont(true)]
    [DisplayName("成交编号")]
    public int DealNo
    {
      get { return this.dealNo; }
      set { this.dealNo = value; }
    }

    private string reportCode;
    [ColumnFont(true)]
    [ColumnColor(OSkinManager.ColorSetEnum.ReportCode)]
    [DisplayName("证券代码")]
    [Browsable(true)]
    public string ReportCode
    {
      get { return this.reportCode; }
      set { this.reportCode = value; }
    }

    private string stockName;
    [ColumnColor(OSkinManager.ColorSetEnum.ReportName)]
    [DisplayName("证券名称")]
    [Browsable(true)]
    public string StockName
    {
      get { return this.stockName; }
      set { this.stockName = value; }
    }

    private int entrustDirection;
    /// <summary>
    /// Stored as an int code; the EntrustDirection dictionary supplies the text shown in the cell.
    /// </summary>
    [CellDictionary((int)TypeEnum.EntrustDirection)]
    [Browsable(true)]
    [ColumnWidth(95)]
    [DisplayName("委托方向")]
    public int EntrustDirection
    {
      get { return this.entrustDirection; }
      set { this.entrustDirection = value; }
    }

    private double hgDays;
    [DisplayName("回购天数")]
    [Browsable(true)]
    [ColumnFont(true)]
    [ColumnColor(OSkinManager.ColorSetEnum.Qty)]
    public double HgDays
    {
      get { return this.hgDays; }
      set { this.hgDays = value; }
    }

    private double hgRate;
    [Browsable(true)]
    [DisplayName("回购利率(%)")]
    [ColumnFont(true)]
    [CellNumberDisplayFormat(NumberDisplayFormat.HighConsultRate)]
    public double HgRate
    {
      get { return this.hgRate; }
      set { this.hgRate = value; }
    }

    /// <summary>
    /// Uses the same HighConsultRate number format as the rate column above.
    /// </summary>
    private double hgBalance;
    [Browsable(true)]
    [ColumnFont(true)]
    [DisplayName("回购金额(万元)")]
    [CellNumberDisplayFormat(NumberDisplayFormat.HighConsultRate)]
    [ColumnColor(OSkinManager.ColorSetEnum.AmountBalance)]
    public double HgBalance
    {
      get { return this.hgBalance; }
      set { this.hgBalance = value; }
    }

    /// <summary>
    /// The grid looks this id up in the fund cache table and shows its FundName column.
    /// </summary>
    private int fundId;
    [DisplayName("产品")]
    [Browsable(true)]
    [CellTranslate(typeof(IFundCacheTable), "FundName")]
    public int FundId
    {
      get { return this.fundId; }
      set { this.fundId = value; }
    }

    /// <summary>
    /// Translated through the asset cache table's AssetName column.
    /// </summary>
    private int assetId;
    [Browsable(true)]
    [ColumnShowSupportComboFloor(false)]
    [DisplayName("单元")]
    [CellTranslate(typeof(IAssetCacheTable), "AssetName")]
    public int AssetId
    {
      get { return this.assetId; }
      set { this.assetId = value; }
    }

    /// <summary>
    /// Translated through the combination cache table's CombiName column.
    /// </summary>
    private int combiId;
    [ColumnShowSupportComboFloor(true)]
    [Browsable(true)]
    [DisplayName("组合")]
    [CellTranslate(typeof(ICombiCacheTable), "CombiName")]
    public int CombiId
    {
      get { return this.combiId; }
      set { this.combiId = value; }
    }

    #region IConfirmModel 成员

    /// <summary>
    /// Not set by the constructor; whoever handles the confirmation fills it, and Browsable(false)
    /// keeps it out of the grid.
    /// </summary>
    [Browsable(false)]
    public ConfirmType ConfirmResult
    {
      get;
      set;
    }

    /// <summary>
    /// Like ConfirmResult, it starts null and is hidden from the grid columns.
    /// </summary>
    [Browsable(false)]
    public string ConfirmStr
    {
      get;
      set;
    }

    /// <summary>
    /// Starts null and is hidden from the grid columns.
    /// </summary>
    [Browsable(false)]
    public string TipStr
    {
      get;
      set;
    }

    #endregion
  }
}

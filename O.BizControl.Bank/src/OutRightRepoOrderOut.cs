/*
 * Describes one order result returned when orders are issued, shaped for a grid. Attributes mark
 * which properties become columns and set their headers and widths. For the status, they name the
 * dictionary used to render the stored code.
 */
using O.BizControl.GridControls;
using System.ComponentModel;

namespace O.BizControl.Bank
{
  /// <summary>
  /// 正回购指令下达返回的单条指令信息：错误信息，错误编号，指令批号，指令序号，指令状态，指令证券，风控警告标志
  /// </summary>
  public class OutRightRepoOrderOut
  {
    /// <summary>
    /// 所属公司Id（工作站用于区分账户所属公司 如果是tcp线路， CompanyId 总是0）
    /// </summary>
    private int companyId;
    /// <summary>
    /// Marked not browsable, so the grid never shows it as a column.
    /// </summary>
    [Browsable(false)]
    public int CompanyId
    {
      get { return this.companyId; }
      set { this.companyId = value; }
    }

    /// <summary>
    /// 指令系统错误信息
    /// </summary>
    private string errorInfo;
    [ColumnWidth(120)]
    [DisplayName("错误信息")]
    [Browsable(true)]
    public string ErrorInfo
    {
      get { return this.errorInfo; }
      set { this.errorInfo = value; }
    }

    /// <summary>
    /// 错误代码
    /// </summary>
    private int errorNo;
    [ColumnWidth(60)]
    [DisplayName("错误编号")]
    [Browsable(true)]
    public int ErrorNo
    {
      get { return this.errorNo; }
      set { this.errorNo = value; }
    }

    /// <summary>
    /// 指令批号
    /// </summary>
    private int insBatchSerialNo;
    [DisplayName("指令批号")]
    [Browsable(true)]
    public int InsBatchSerialNo
    {
      get { return this.insBatchSerialNo; }
      set { this.insBatchSerialNo = value; }
    }

    /// <summary>
    /// 指令序号
    /// </summary>
    private int insId;
    [Browsable(true)]
    [DisplayName("指令序号")]
    public int InsId
    {
      get { return this.insId; }
      set { this.insId = value; }
    }


    /// <summary>
    /// Stored as a single character code; the CurInsStatusDic dictionary named on the property
    /// turns it into display text.
    /// </summary>
    private char insStatus;
    [Browsable(true)]
    [ColumnWidth(60)]
    [DisplayName("指令状态")]
    [CellDictionary((int)TypeEnum.CurInsStatusDic)]
    public char InsStatus
    {
      get { return this.insStatus; }
      set { this.insStatus = value; }
    }

    /// <summary>
    /// Holds the numeric security id as returned, without any translation attribute, so the column
    /// shows the number itself.
    /// </summary>
    private int insStockId;
    [ColumnWidth(60)]
    [Browsable(true)]
    [DisplayName("指令证券")]
    public int InsStockId
    {
      get { return this.insStockId; }
      set { this.insStockId = value; }
    }

    /// <summary>
    /// 风控警告标志位如果为T时，则抛出确认窗体（V3.12.32之后功能实现）
    /// </summary>
    private char riskWarningFlag;
    /// <summary>
    /// Per its comment, a value of T should lead to a confirmation window, which is handled by
    /// whatever reads this result.
    /// </summary>
    public char RiskWarningFlag
    {
      get { return this.riskWarningFlag; }
      set { this.riskWarningFlag = value; }
    }
  }
}

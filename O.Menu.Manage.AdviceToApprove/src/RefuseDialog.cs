/*
 * Dialog that asks for a rejection reason; the caller reads the text with getRefuseReason after
 * the dialog closes with OK.
 */
using System;
using O.BizControl.BaseControl;
using HSUCF.Controls;
using System.Windows.Forms;

namespace O.Menu.Manage.AdviceToApprove
{
  /// <summary> 
  ///  审批拒绝对话框
  /// </summary>
  public partial class RefuseDialog : FlatForm
  {
    /// <summary>
    /// 初始化
    /// </summary>
    public RefuseDialog()
    {
      InitializeComponent();
    }
    /// <summary>
    /// 获取输入的内容
    /// </summary>
    /// <returns></returns>
    public string getRefuseReason()
    {

      return this.oMemoEdit1.Text.ToString();
    }
    private void btnOk_Click(object sender, EventArgs e)
    {
      this.toolTip = new OToolTipEx();
      this.toolTip.TipText = "此处不可为空";
      this.toolTip.TargetControl = this.oMemoEdit1;
      this.toolTip.TimeSpan = 2;
      // For an empty or whitespace-only reason, the tooltip is shown and DialogResult is reset to
      // None. This cancels the OK result that the button carries, so the dialog stays open.
      if (this.oMemoEdit1.Text.Trim() == "")
      {
        this.toolTip.Show();
        this.DialogResult = DialogResult.None;
      }
      else
      {
        this.toolTip.Hide();
      }
    }
  }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>
    /// Asks to go on with an action on the rows shown (rolling back, settling, executing): OK goes
    /// on, Cancel does not; OK is refused while a row cannot be executed (ConfirmResult 不可执行).
    /// </summary>
    public class ConfirmDialog<T> : GridDialog<T> where T : IConfirmModel
    {
        public ConfirmDialog(List<T> data, string title)
            : base(data, title)
        {
            Active = "执行";
            var cancel = AddButton("取消", DialogResult.Cancel);
            var ok = AddButton("确定", DialogResult.OK);
            ok.Enabled = !Data.Any(o => o.ConfirmResult == ConfirmType.不可执行);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override string Summary()
        {
            return string.Format("确认{0}以下{1}{2}{3}？", Active, Data.Count, Unit, Noun);
        }
    }
}

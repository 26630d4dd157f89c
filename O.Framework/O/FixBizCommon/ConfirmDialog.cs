using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>
    /// Asks to go on with an action on the rows shown (rolling back, settling, executing): OK goes
    /// on, Cancel does not; OK is refused while a row cannot be executed (ConfirmResult 不可执行).
    /// Rows whose editable cells the user changed are kept (GetModifiedData).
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
            View.CellValueChanged += (s, e) =>
            {
                var row = (T)View.GetRow(e.RowHandle);
                if (row != null && !_modified.Contains(row)) _modified.Add(row);
            };
        }

        private readonly List<T> _modified = new List<T>();

        /// <summary>The rows whose cells the user changed, in the order first changed.</summary>
        public List<T> GetModifiedData()
        {
            return _modified.ToList();
        }

        protected override string Summary()
        {
            return string.Format("确认{0}以下{1}{2}{3}？", Active, Data.Count, Unit, Noun);
        }
    }
}

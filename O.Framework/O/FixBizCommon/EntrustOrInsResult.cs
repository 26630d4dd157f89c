using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace O.FixBizCommon
{
    /// <summary>
    /// The results of a batch action (placing instructions, confirming or rolling back deals): how
    /// many were done and how many failed, over a grid of the rows with their error numbers and texts.
    /// </summary>
    public class EntrustOrInsResult<T> : GridDialog<T> where T : IResultForm
    {
        public EntrustOrInsResult(List<T> data, string title, bool shortcut = true)
            : base(data, title)
        {
            var ok = AddButton("确定", DialogResult.OK);
            AcceptButton = ok;
            CancelButton = ok;
        }

        protected override string Summary()
        {
            var failed = Data.Count(o => o.ErrorNo != 0);
            return string.Format("共{0}{1}{2}{3}，成功{4}{3}，失败{5}{3}。", Active, Noun, Data.Count, Unit, Data.Count - failed, failed);
        }
    }
}

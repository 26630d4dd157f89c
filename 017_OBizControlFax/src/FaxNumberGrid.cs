using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace O.BizControl.Fax
{
    /// <summary>
    /// An editable list of fax numbers: a row is typed into the last (new) row, a selected row is
    /// removed with Delete. Numbers gives the rows that have a number, as copies.
    /// </summary>
    internal class FaxNumberGrid : DataGridView
    {
        private readonly BindingList<FaxNumber> _rows = new BindingList<FaxNumber>();

        public FaxNumberGrid()
        {
            AllowUserToAddRows = true;
            AllowUserToDeleteRows = true;
            RowHeadersWidth = 24;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            DataSource = _rows;
        }

        public List<FaxNumber> Numbers
        {
            get
            {
                return _rows.Where(r => r != null && !string.IsNullOrWhiteSpace(r.Number))
                    .Select(r => new FaxNumber { Name = (r.Name ?? "").Trim(), Number = r.Number.Trim() }).ToList();
            }
            set
            {
                _rows.Clear();
                foreach (var number in value) _rows.Add(new FaxNumber { Name = number.Name, Number = number.Number });
            }
        }
    }
}

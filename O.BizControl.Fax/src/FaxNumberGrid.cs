using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.Fax
{
    /// <summary>
    /// An editable list of fax numbers: a row is typed into the last (new) row, a selected row is
    /// removed with Delete. Numbers gives the rows that have a number.
    /// </summary>
    internal class FaxNumberGrid : DataGridView
    {
        public FaxNumberGrid()
        {
            AllowUserToAddRows = true;
            AllowUserToDeleteRows = true;
            RowHeadersWidth = 24;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            Columns.Add("Name", "接收方");
            Columns.Add("Number", "传真号码");
        }

        public List<FaxNumber> Numbers
        {
            get
            {
                var numbers = new List<FaxNumber>();
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.IsNewRow) continue;
                    var number = string.Format("{0}", row.Cells[1].Value).Trim();
                    if (number.Length > 0) numbers.Add(new FaxNumber { Name = string.Format("{0}", row.Cells[0].Value).Trim(), Number = number });
                }
                return numbers;
            }
            set
            {
                Rows.Clear();
                foreach (var number in value) Rows.Add(number.Name, number.Number);
            }
        }
    }
}

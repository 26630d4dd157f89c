/*
 * Edits the configured fax numbers in a grid and writes them back only on confirm. The constructor
 * copies FaxConfig.Instance.FaxNumbers into the grid's rows. OnOk commits the open cell edit and
 * replaces the configuration's list with the grid's rows that have a number. Cancel closes without
 * touching the configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.BizControl.Fax
{
    /// <summary>
    /// Sets the fax numbers up: confirming puts the edited numbers into FaxConfig.Instance (the caller
    /// saves it); cancelling leaves them as they were.
    /// </summary>
    public class FaxNoConfig : FlatForm
    {
        private readonly FaxNumberGrid _grid;

        public FaxNoConfig()
        {
            Text = "设置传真号码";
            ClientSize = new Size(480, 340);
            _grid = new FaxNumberGrid { Name = "grdFaxNumbers", Location = new Point(12, 12), Size = new Size(456, 270) };
            // The grid copies the numbers into its own rows, so edits leave the configured list
            // unchanged until OnOk.
            _grid.Numbers = FaxConfig.Instance.FaxNumbers;
            var ok = new OFlatButton { Name = "btnOK", Text = "确认", ButtonStyleEx = FlatButtonStyleEx.Blue, Location = new Point(300, 296), Size = new Size(78, 30) };
            var cancel = new OFlatButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(390, 296), Size = new Size(78, 30) };
            ok.Click += OnOk;
            Controls.Add(_grid);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void OnOk(object sender, EventArgs e)
        {
            // Commits the cell still being typed in; without it, the last edit would be missing
            // from Numbers.
            _grid.EndEdit();
            FaxConfig.Instance.FaxNumbers = _grid.Numbers;
            DialogResult = DialogResult.OK;
        }
    }
}

/*
 * Lets the user tick which configured fax numbers a document should go to, then queues the fax.
 * The constructor builds the form and fills the checked list from FaxConfig.Instance.FaxNumbers.
 * OnSend collects the number string of each ticked entry. An empty selection shows a tip and
 * leaves the dialog open; otherwise the document's full path and those numbers go to
 * FaxServer.FaxTaskQueue, and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.BizControl.Fax
{
    /// <summary>
    /// Faxes an exported document: offers the configured fax numbers; sending hands the document and
    /// the ticked numbers to the fax server's queue.
    /// </summary>
    public class FaxNoChoose : FlatForm
    {
        private readonly string _faxFileName;
        private readonly CheckedListBox _numbers;

        /// <param name="faxFileName">The document to fax (full path).</param>
        /// <param name="fileName">Its name, as shown.</param>
        public FaxNoChoose(string faxFileName, string fileName)
        {
            _faxFileName = faxFileName;
            Text = "选择传真号码";
            ClientSize = new Size(420, 330);
            var file = new Label { Name = "lblFile", Text = "传真文件: " + fileName, Location = new Point(12, 12), Size = new Size(396, 20) };
            _numbers = new CheckedListBox { Name = "lstFaxNumbers", Location = new Point(12, 38), Size = new Size(396, 240), CheckOnClick = true };
            // The items are FaxNumber objects, shown through their ToString as name and number;
            // OnSend casts the ticked items back, so nothing else may be added here.
            foreach (var number in FaxConfig.Instance.FaxNumbers) _numbers.Items.Add(number);
            var send = new OFlatButton { Name = "btnSend", Text = "发送", ButtonStyleEx = FlatButtonStyleEx.Blue, Location = new Point(240, 288), Size = new Size(78, 30) };
            var cancel = new OFlatButton { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(330, 288), Size = new Size(78, 30) };
            // Send has no DialogResult of its own, so the form stays open until OnSend sets one,
            // which lets an empty selection keep the dialog up.
            send.Click += OnSend;
            Controls.Add(file);
            Controls.Add(_numbers);
            Controls.Add(send);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        private void OnSend(object sender, EventArgs e)
        {
            var numbers = new List<string>();
            foreach (FaxNumber number in _numbers.CheckedItems) numbers.Add(number.Number);
            if (numbers.Count == 0)
            {
                OMsgBoxUtility.ShowTips(this, "请选择传真号码", true);
                return;
            }
            // Only the number strings reach the queue; the recipients' names are not passed.
            FaxServer.FaxTaskQueue.Submit(_faxFileName, numbers);
            DialogResult = DialogResult.OK;
        }
    }
}

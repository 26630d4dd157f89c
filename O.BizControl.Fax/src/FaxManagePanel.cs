/*
 * Lets the user edit the fax document folder and the fax number list held by the shared FaxConfig.
 * The constructor lays out the controls and shows the current settings. Saving copies the folder
 * text and the grid's numbers back onto FaxConfig.Instance, writes the file, and shows the stored
 * values again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.BizControl.Fax
{
    /// <summary>
    /// Fax settings: the folder the documents to fax are written under (DocPath\Fax\&lt;business
    /// date&gt;) and the fax numbers; saving writes them to FaxConfig.
    /// </summary>
    public class FaxManagePanel : OUserControl
    {
        private readonly TextBox _docPath;
        private readonly FaxNumberGrid _grid;

        public FaxManagePanel()
        {
            Size = new Size(640, 400);
            var docLabel = new Label { Text = "传真文档目录:", Location = new Point(16, 19), Size = new Size(96, 20) };
            _docPath = new TextBox { Name = "txtDocPath", Location = new Point(116, 16), Size = new Size(420, 21) };
            var browse = new OFlatButton { Name = "btnBrowse", Text = "浏览...", Location = new Point(544, 13), Size = new Size(78, 27) };
            var numbersLabel = new Label { Text = "传真号码:", Location = new Point(16, 52), Size = new Size(96, 20) };
            _grid = new FaxNumberGrid
            {
                Name = "grdFaxNumbers",
                Location = new Point(116, 50),
                Size = new Size(506, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom,
            };
            var save = new OFlatButton
            {
                Name = "btnSave",
                Text = "保存",
                ButtonStyleEx = FlatButtonStyleEx.Highlight,
                Location = new Point(544, 360),
                Size = new Size(78, 30),
                Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
            };
            browse.Click += OnBrowse;
            save.Click += OnSave;
            Controls.Add(docLabel);
            Controls.Add(_docPath);
            Controls.Add(browse);
            Controls.Add(numbersLabel);
            Controls.Add(_grid);
            Controls.Add(save);
            // Reads FaxConfig.Instance here, which loads the settings file on first use.
            ShowConfig();
        }

        private void ShowConfig()
        {
            _docPath.Text = FaxConfig.Instance.FaxTaskConfig.DocPath;
            _grid.Numbers = FaxConfig.Instance.FaxNumbers;
        }

        private void OnBrowse(object sender, EventArgs e)
        {
            // The dialog opens at the folder already typed, and Cancel leaves the text as it was.
            using (var dialog = new FolderBrowserDialog { SelectedPath = _docPath.Text })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) _docPath.Text = dialog.SelectedPath;
            }
        }

        private void OnSave(object sender, EventArgs e)
        {
            // Ends any cell still being edited so that its value is in the grid's numbers before
            // they are read.
            _grid.EndEdit();
            // The folder is stored trimmed of surrounding spaces.
            FaxConfig.Instance.FaxTaskConfig.DocPath = _docPath.Text.Trim();
            FaxConfig.Instance.FaxNumbers = _grid.Numbers;
            // Save replaces FaxConfig.xml with the whole settings object.
            FaxConfig.Instance.Save();
            // Shows the settings again as they now stand in FaxConfig.
            ShowConfig();
            OMsgBoxUtility.ShowTips(FindForm(), "传真设置已保存");
        }
    }
}

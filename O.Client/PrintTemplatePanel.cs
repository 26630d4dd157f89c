/*
 * Typing a template path rebuilds the grid's columns from that file's bookmarks. Each print reads
 * the template list, the selected fund and the grid's rows into one DataSet per template. Errors
 * from either button are shown in a message box rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using O.BizCommon.Cache;
using O.BizControl;
using O.BizControl.BaseControl;
using O.BizControl.Print;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>
    /// The host's way into 005's printing, which no screen of the tree opens for a batch: RTF
    /// templates (several separated by ';'), a fund, and detail rows typed into a grid whose
    /// columns are the data keys of the first template's bookmarks. 预览 previews the first template
    /// (PrintService.PrintRtfDocument); 批量打印 fills every template (PrintAllRtfDocument).
    /// </summary>
    public class PrintTemplatePanel : UserControl
    {
        /// <summary>Bookmark name parts that are print controls or header fields, not detail columns.</summary>
        private static readonly string[] NotDetail = { "PRINTLINE", "TABLEFONT", "No", "FundName", "TemplateName", "TemplatePath", "" };

        private readonly TextBox _templates;
        private readonly ComboFund _fund;
        private readonly DataGridView _rows;

        public PrintTemplatePanel()
        {
            Size = new Size(744, 390);
            var templateLabel = new Label { Text = "模板文件:", Location = new Point(12, 15), Size = new Size(70, 20) };
            _templates = new TextBox
            {
                Name = "txtTemplates",
                Location = new Point(86, 12),
                Size = new Size(560, 21),
                Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "InstructionTemplate.rtf"),
            };
            var browse = new OFlatButton { Text = "浏览...", Location = new Point(654, 9), Size = new Size(78, 27) };
            _fund = new ComboFund { Name = "cmbFund", LabelText = "产品:", Location = new Point(15, 42), Size = new Size(300, 26) };
            var preview = new OFlatButton { Name = "btnPreview", Text = "预览", ButtonStyleEx = FlatButtonStyleEx.Highlight, Location = new Point(330, 42), Size = new Size(78, 27) };
            var batch = new OFlatButton { Name = "btnBatch", Text = "批量打印", Location = new Point(416, 42), Size = new Size(78, 27) };
            _rows = new DataGridView
            {
                Name = "grdRows",
                Location = new Point(12, 78),
                Size = new Size(720, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            browse.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "RTF 模板 (*.rtf)|*.rtf", Multiselect = true })
                {
                    // Chosen files replace the text, joined by ';'. The TextChanged handler then
                    // rebuilds the columns.
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) _templates.Text = string.Join(";", dialog.FileNames);
                }
            };
            _templates.TextChanged += (s, e) => ShowColumns();
            preview.Click += (s, e) => Run(() => PrintService.PrintRtfDocument(Templates.FirstOrDefault(), BuildDataSet(Templates.FirstOrDefault())));
            // Each template gets its own DataSet holding the same fund and grid rows.
            batch.Click += (s, e) => Run(() => PrintService.PrintAllRtfDocument(Templates.Select(BuildDataSet).ToList()));
            Controls.AddRange(new Control[] { templateLabel, _templates, browse, _fund, preview, batch, _rows });
            // Builds columns for the default template at once if that file exists.
            ShowColumns();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _fund.ItemIndex = 0;
            _fund.RefreshData();
        }

        private IEnumerable<string> Templates
        {
            // Empty parts are dropped after trimming. For example, "a.rtf; ;b.rtf" gives a.rtf and
            // b.rtf.
            get { return _templates.Text.Split(';').Select(t => t.Trim()).Where(t => t.Length > 0); }
        }

        /// <summary>One column for each data key of the first template's bookmarks (the name before its first '_').</summary>
        private void ShowColumns()
        {
            var template = Templates.FirstOrDefault();
            // With no template, or a path that doesn't exist yet, the grid is left as it is, which
            // happens while a path is still being typed.
            if (template == null || !File.Exists(template)) return;
            var editor = new ORichEditControl();
            editor.LoadDocument(template, DocumentFormat.Rtf);
            // The key is the part of a name before its first '_', so "Price_1" and "Price_2" both
            // give "Price". Distinct keeps the order in which keys first appear.
            var keys = editor.Document.Bookmarks.Select(b => b.Name.Split('_')[0]).Where(k => !NotDetail.Contains(k)).Distinct().ToList();
            // When the keys match the current columns in the same order, the grid is left
            // untouched, so rows already typed stay.
            if (keys.SequenceEqual(_rows.Columns.Cast<DataGridViewColumn>().Select(c => c.Name))) return;
            _rows.Columns.Clear();
            foreach (var key in keys) _rows.Columns.Add(key, key);
        }

        /// <summary>The template's data: table 0 the header (TemplatePath, FundName, TemplateName), table 1 the rows.</summary>
        private DataSet BuildDataSet(string template)
        {
            var header = new DataTable("Header");
            header.Columns.Add("TemplatePath");
            header.Columns.Add("FundName");
            header.Columns.Add("TemplateName");
            // If the selected fund is not in the fund cache, the header's FundName is empty.
            var fund = GContext.Get<IClientCacheReader>().Fund.GetAll().FirstOrDefault(f => f.FundId == _fund.FundID);
            header.Rows.Add(template, fund == null ? "" : fund.FundName, Path.GetFileNameWithoutExtension(template));
            var rows = new DataTable("Rows");
            // The columns are added without a type, so every value goes in as a string.
            foreach (DataGridViewColumn column in _rows.Columns) rows.Columns.Add(column.Name);
            foreach (DataGridViewRow row in _rows.Rows)
            {
                // Skips the grid's blank row for new entries.
                if (row.IsNewRow) continue;
                // An empty cell goes in as "" rather than null.
                rows.Rows.Add(row.Cells.Cast<DataGridViewCell>().Select(c => (object)(c.Value ?? "")).ToArray());
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(header);
            dataSet.Tables.Add(rows);
            return dataSet;
        }

        private void Run(Action print)
        {
            try
            {
                // Commits the cell still being edited, so its value is in the rows read by the
                // print.
                _rows.EndEdit();
                print();
            }
            catch (Exception ex)
            {
                OMsgBoxUtility.ShowException(FindForm(), ex);
            }
        }
    }
}

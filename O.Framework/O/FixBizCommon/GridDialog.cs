/*
 * Builds the shared layout of the result and confirm dialogs and leaves the summary wording to
 * subclasses. A subclass constructor adds its buttons with AddButton and may change Active, Noun
 * or Unit. Summary and the grid binding wait until the form loads, so those changes appear in the
 * text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.FixBizCommon
{
    /// <summary>
    /// The frame of the result and confirm dialogs: a summary line over a grid of the rows, and the
    /// dialog's buttons under it; the grid's cell style, text and image events are handed on with
    /// the row they are of.
    /// </summary>
    public abstract class GridDialog<T> : FlatForm
    {
        protected readonly Label SummaryLabel = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        protected readonly FlowLayoutPanel ButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        protected readonly OGridControl Grid = new OGridControl { Dock = DockStyle.Fill };
        protected readonly OGridView View = new OGridView();

        protected GridDialog(List<T> data, string title)
        {
            // A null list becomes an empty one, so Summary implementations can count Data without
            // a null test.
            Data = data ?? new List<T>();
            Text = title;
            ClientSize = new Size(760, 360);
            FormBorderStyle = FormBorderStyle.Sizable;
            Active = "下达";
            Noun = "指令";
            Unit = "条";
            View.GridControl = Grid;
            View.RowCellStyle += (s, e) =>
            {
                if (DialogRowCellStyle != null) DialogRowCellStyle(this, new DialogRowCellStyleArgs(e, View.GetRow(e.RowHandle)));
            };
            View.CustomColumnDisplayText += (s, e) =>
            {
                if (DialogCustomColumnDisplayText != null) DialogCustomColumnDisplayText(this, new DialogCustomColumnDisplayTextArgs(e, View.GetRow(e.RowHandle)));
            };
            View.ImageCellCustomImage += (s, e) =>
            {
                if (DialogImageCellCustomImage != null) DialogImageCellCustomImage(this, new DialogImageCellCustomImageArgs(e, View.GetRow(e.RowHandle)));
            };
            // Grid, which fills, is added first so it is docked last and takes the space left
            // between the summary line at the top and the buttons at the bottom.
            Controls.Add(Grid);
            Controls.Add(ButtonPanel);
            Controls.Add(SummaryLabel);
        }

        public List<T> Data { get; private set; }

        /// <summary>The verb, noun and unit of the summary line (下达 / 指令 / 条).</summary>
        public string Active { get; set; }
        public string Noun { get; set; }
        public string Unit { get; set; }

        public event EventHandler<DialogRowCellStyleArgs> DialogRowCellStyle;
        public event EventHandler<DialogCustomColumnDisplayTextArgs> DialogCustomColumnDisplayText;
        public event EventHandler<DialogImageCellCustomImageArgs> DialogImageCellCustomImage;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Calling the abstract Summary here rather than in the constructor lets it see
            // settings made after this base constructor ran, such as ConfirmDialog's Active of 执行.
            SummaryLabel.Text = Summary();
            Grid.DataSource = Data;
        }

        protected abstract string Summary();

        protected Button AddButton(string text, DialogResult result)
        {
            var button = new OFlatButton { Text = text, DialogResult = result, Width = 80, Height = 28 };
            // The panel flows right to left, so the first button added sits rightmost:
            // ConfirmDialog adds 取消 then 确定, so 确定 appears left of 取消. Clicking a button closes
            // the modal dialog with its DialogResult.
            ButtonPanel.Controls.Add(button);
            return button;
        }
    }
}

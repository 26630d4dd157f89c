/*
 * Lists bond match rows in a grid under a caption that gives their count, with 确定 and 取消 buttons
 * that set the form's DialogResult. Both public constructors map their row type to
 * MatchShowYesNoEntity with the same nine fields. They then pass the list to the private
 * constructor, which builds the layout.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;

namespace O.BizControl.Bank
{
    /// <summary>Asks to go on with the bond match rows listed (placing or confirming them): 确定 or 取消.</summary>
    public class MatchShowListYesNo : FlatForm
    {
        /// <summary>
        /// Select reads every row, so a null list throws before the form is built.
        /// </summary>
        public MatchShowListYesNo(List<MatchOrderIn> rows)
            : this(rows.Select(o => new MatchShowYesNoEntity
            {
                StockCode = o.StockCode, StockName = o.StockName, EntrustDirection = o.EntrustDirection, InsPrice = o.InsPrice,
                FaceNumber = o.FaceNumber, SettleBalance = o.SettleBalance, FundId = o.FundId, AssetId = o.AssetId, CombiId = o.CombiId
            }).ToList())
        {
        }

        public MatchShowListYesNo(List<MatchConfirmIn> rows)
            : this(rows.Select(o => new MatchShowYesNoEntity
            {
                StockCode = o.StockCode, StockName = o.StockName, EntrustDirection = o.EntrustDirection, InsPrice = o.InsPrice,
                FaceNumber = o.FaceNumber, SettleBalance = o.SettleBalance, FundId = o.FundId, AssetId = o.AssetId, CombiId = o.CombiId
            }).ToList())
        {
        }

        /// <summary>
        /// The row count fixes the caption once; the grid is not refreshed if the list is changed
        /// later.
        /// </summary>
        private MatchShowListYesNo(List<MatchShowYesNoEntity> rows)
        {
            Text = "确认";
            ClientSize = new Size(760, 300);
            var grid = new OGridControl { Dock = DockStyle.Fill };
            new OGridView { GridControl = grid };
            // With a RightToLeft flow, 取消, which is added first, sits at the right edge and 确定
            // sits to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            var cancel = new OFlatButton { Text = "取消", DialogResult = DialogResult.Cancel, Width = 80, Height = 28 };
            var ok = new OFlatButton { Text = "确定", DialogResult = DialogResult.OK, Width = 80, Height = 28 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // Enter and Esc press these buttons. When the form is shown as a dialog, each button's
            // DialogResult closes it with that result.
            AcceptButton = ok;
            CancelButton = cancel;
            // The Fill grid is added before the Top label and the Bottom buttons, so it is docked
            // last and takes only the space they leave.
            Controls.Add(grid);
            Controls.Add(buttons);
            // For three rows the caption reads 确认以下3条记录？
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 30, Text = string.Format("确认以下{0}条记录？", rows.Count), TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) });
            grid.DataSource = rows;
        }
    }
}

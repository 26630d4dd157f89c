/*
 * Shows a list of IConfirmModel rows in a grid, with a one-line count summary, up to two custom
 * label rows and an optional remark box, and returns OK or Cancel to the caller. A caller builds
 * it with a data list and a title and sets the properties, then shows it. The Load handler reads
 * those settings once, so setting them after Load has no effect. Load hides the OK button when no
 * row is normal or a risk rule hit. Grid events colour the outcome column and hand each row object
 * on to the dialog's own events, and OK copies the remark into RemarkStr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl;
using O.Common.Skin;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// T must implement IConfirmModel because the sorting, the OK-button check, the tooltip and the
    /// row styling all read ConfirmResult, ConfirmStr and TipStr from each row.
    /// </summary>
    public class ConfirmDialog<T> : FlatForm where T : IConfirmModel
    {
        /// <summary>
        /// Defaults to true. Load reads it to decide whether the grid view keeps its column layout
        /// under the shared name.
        /// </summary>
        public bool SaveColumnOrder { get { return localSaveColumnOrder; } set { localSaveColumnOrder = value; } }
        /// <summary>
        /// 排除某列
        /// </summary>
        public string[] ExcludeFieldName { set { localExcludeFieldName = value; } }

        /// <summary>
        /// Listed columns are only made invisible and stay in the grid's column collection, unlike
        /// ExcludeFieldName, which removes them. Both are applied in Load, so set them before the
        /// dialog is shown.
        /// </summary>
        public string[] HideFieldName { set { localHideFieldName = value; } }

        /// <summary>
        /// Empty unless OK was clicked while the remark combo was visible; Cancel leaves it empty.
        /// </summary>
        public string RemarkStr { get { return _remark; } }

        private bool localSaveColumnOrder = true;
        private string[] localExcludeFieldName;
        private string[] localHideFieldName;
        /// <summary>
        /// Row handle that the tooltip state was last decided for; it is set to -1 when the mouse
        /// leaves the data cells.
        /// </summary>
        private int _rowHandle;
        /// <summary>
        /// True while a tooltip is showing for _rowHandle. Together with _rowHandle it stops the
        /// same tip from being shown again on every mouse move.
        /// </summary>
        private bool isTip;
        private string _title;
        /// <summary>
        /// The constructors store the caller's list itself, so Load sees its rows and count as they
        /// are at Load time.
        /// </summary>
        private List<T> _data = new List<T>();
        private string _remark = string.Empty;
        private bool _descending;

        #region 属性
        /// <summary>
        /// Only changes the order Load binds to the grid; _data itself is not reordered.
        /// </summary>
        public bool Descending { set { _descending = value; } }

        private bool localShowSum = true;
        /// <summary>
        /// 是否显示汇总栏
        /// </summary>
        public bool ShowSumInfo { set { localShowSum = value; } }

        /// <summary>
        /// Set to true only by the remark constructor. Load switches it off again when no row can
        /// be confirmed.
        /// </summary>
        private bool localShowRemark;

        private string localBtnOkText = "确定";
        /// <summary>
        /// Applied to the OK button in Load as given, with no empty check, unlike Active, Unit and
        /// Noun.
        /// </summary>
        public string BtnOkText { set { localBtnOkText = value; } }
        private string localActive = "执行";
        /// <summary>
        /// Null or empty values are ignored so the default stays in place; Unit and Noun follow the
        /// same rule.
        /// </summary>
        public string Active { set { if (string.IsNullOrEmpty(value)) { return; } localActive = value; } }
        private string localNoun = string.Empty;
        private string localUnit = "个";
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { set { if (string.IsNullOrEmpty(value)) { return; } localUnit = value; } }
        /// <summary>
        /// 名词
        /// </summary>
        public string Noun { set { if (string.IsNullOrEmpty(value)) { return; } localNoun = value; } }
        /// <summary>
        /// Number of custom label rows shown under the summary, kept in 0..2 by CustomRow; for
        /// example CustomRow = 5 stores 2 and CustomRow = -1 stores 0.
        /// </summary>
        private int localCustomRow = 0;
        /// <summary>
        /// 自定义行数，默认没有，最多两行
        /// </summary>
        public int CustomRow { set { if (value < 0) { localCustomRow = 0; } else if (value > 2) { localCustomRow = 2; } else { localCustomRow = value; } } }

        /// <summary>
        /// Shown only when CustomRow is at least 1.
        /// </summary>
        private string localCustomLableText1 = string.Empty;

        /// <summary>
        /// 第一行自定义文本
        /// </summary>
        public string CustomLableText1 { set { localCustomLableText1 = value; } }

        /// <summary>
        /// Shown only when CustomRow is 2.
        /// </summary>
        private string localCustomLableText2 = string.Empty;

        /// <summary>
        /// 第二行自定义文本
        /// </summary>
        public string CustomLableText2 { set { localCustomLableText2 = value; } }

        /// <summary>
        /// Used only when the first custom row is shown.
        /// </summary>
        private BizControl.BaseControl.LblForeColorEnum localCustomLableForeColorStyle1 = BizControl.BaseControl.LblForeColorEnum.IndexDeep_1;
        /// <summary>
        /// 第一行自定义文本样式
        /// </summary>
        public BizControl.BaseControl.LblForeColorEnum CustomLableForeColorStyle1 { set { localCustomLableForeColorStyle1 = value; } }

        private BizControl.BaseControl.LblForeColorEnum localCustomLableForeColorStyle2 = BizControl.BaseControl.LblForeColorEnum.IndexDeep_1;
        /// <summary>
        /// 第二行自定义文本样式
        /// </summary>
        public BizControl.BaseControl.LblForeColorEnum CustomLableForeColorStyle2 { set { localCustomLableForeColorStyle2 = value; } }
        #endregion
        /// <summary>
        /// Handlers behind GridCustomDrawCellEvent, called from gvConfirm_CustomDrawCell after the
        /// built-in colouring.
        /// </summary>
        private Action<object, RowCellCustomDrawEventArgs> localCustomDrawCellEvent;
        /// <summary>
        /// 列表单元格自定义绘制
        /// </summary>
        public event Action<object, RowCellCustomDrawEventArgs> GridCustomDrawCellEvent
        {
            // Handlers combine like an ordinary multicast delegate; removing one that was never
            // added leaves the list unchanged.
            add { localCustomDrawCellEvent += value; }
            remove { localCustomDrawCellEvent -= value; }
        }



        /// <summary>
        /// Handlers behind DialogImageCellCustomImage; they receive the grid's args together with
        /// the row object.
        /// </summary>
        private EventHandler<DialogImageCellCustomImageArgs> localImageCellCustomImage;
        public event EventHandler<DialogImageCellCustomImageArgs> DialogImageCellCustomImage
        {
            add { localImageCellCustomImage += value; }
            remove { localImageCellCustomImage -= value; }
        }

        /// <summary>
        /// Handlers behind DialogRowCellStyle; they run after the built-in outcome styling, so they
        /// can override it.
        /// </summary>
        private EventHandler<DialogRowCellStyleArgs> localRowCellStyle;
        public event EventHandler<DialogRowCellStyleArgs> DialogRowCellStyle
        {
            add { localRowCellStyle += value; }
            remove { localRowCellStyle -= value; }
        }

        /// <summary>
        /// Handlers behind DialogCustomColumnDisplayText; the dialog itself changes no display
        /// text.
        /// </summary>
        private EventHandler<DialogCustomColumnDisplayTextArgs> localCustomColumnDisplayText;
        public event EventHandler<DialogCustomColumnDisplayTextArgs> DialogCustomColumnDisplayText
        {
            add { localCustomColumnDisplayText += value; }
            remove { localCustomColumnDisplayText -= value; }
        }

        /// <summary>
        /// Only the public constructors may be used, so the data list and title are always
        /// supplied.
        /// </summary>
        private ConfirmDialog()
        {
            // Creates the controls and wires the grid and button handlers; the public constructors
            // rely on this running first before they touch comboRemark1.
            InitializeComponent();
        }
        /// <summary>
        /// 简易提示模式
        /// </summary>
        /// <param name="data"></param>
        /// <param name="title"></param>
        public ConfirmDialog(List<T> data, string title)
            : this()
        {
            // Stored for Load, which uses it as the window caption and as the fallback noun in the
            // summary.
            _title = title;
            _data = data;
        }
        /// <summary>
        /// 包含备注模式
        /// </summary>
        /// <param name="data"></param>
        /// <param name="title"></param>
        /// <param name="remarkLableText"></param>
        /// <param name="remarkFileName">备注记录方案对应文件夹名称</param>
        /// <param name="showRemark">显示备注</param>
        public ConfirmDialog(List<T> data, string title, string remarkLableText, string remarkFileName, bool showRemark = false, bool showSumInfo = true)
            : this()
        {
            // Same storage as the simple constructor, so both paths feed Load the same way.
            _title = title;
            _data = data;
            // Only when showRemark is true is the remark combo given its label, title and Name;
            // the Name is the folder name under which remark entries are kept.
            if (showRemark)
            {
                // Without this the remark panel stays hidden even though the combo is configured.
                localShowRemark = showRemark;
                this.comboRemark1.LabelText = remarkLableText;
                this.comboRemark1.Title = remarkLableText;
                this.comboRemark1.Name = remarkFileName;
            }
            // This overrides ShowSumInfo only if set before construction; setting the property
            // afterwards but before Load still wins.
            localShowSum = showSumInfo;
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DistributeConfirm_Load(object sender, EventArgs e)
        {
            // The summary panel grows 25 pixels per custom label row: 35 with none, 60 with one,
            // 85 with two, the designer height.
            panelSum.Height = 35 + localCustomRow * 25;
            // Example: CustomRow 1 gives a 60-pixel panel, the first label shows text 1 in style
            // 1, and the second label is hidden. Because of the clamp, the default branch only
            // ever handles 2.
            switch (localCustomRow)
            {
                case 0:
                    lblCustom1.Visible = false;
                    lblCustom2.Visible = false;
                    break;
                case 1:
                    lblCustom1.Text = localCustomLableText1;
                    lblCustom1.ForeColorStyle = localCustomLableForeColorStyle1;
                    lblCustom2.Visible = false;
                    break;
                default:
                    lblCustom1.Text = localCustomLableText1;
                    lblCustom2.Text = localCustomLableText2;
                    lblCustom1.ForeColorStyle = localCustomLableForeColorStyle1;
                    lblCustom2.ForeColorStyle = localCustomLableForeColorStyle2;
                    break;
            }


            // With an empty grid name the view's column layout is not kept under the shared
            // "RiskQueryGrid" key.
            gvConfirm.GridViewName = localSaveColumnOrder ? "RiskQueryGrid" : string.Empty;
            // Rows are shown sorted by check outcome, ascending unless Descending is set; the grid
            // gets a sorted copy, so _data keeps the caller's order.
            gcConfirm.DataSource = _descending ? _data.OrderByDescending(temp => temp.ConfirmResult).ToList() : _data.OrderBy(temp => temp.ConfirmResult).ToList();
            // Replaces the designer's fixed caption with the caller's title.
            this.Text = _title;
            btnOk.Text = localBtnOkText;
            // Noun falls back to the title, so the summary reads as action, count, unit and then
            // the title.
            if (string.IsNullOrEmpty(localNoun))
            {
                localNoun = _title;
            }
            // With the defaults this reads "本次共需执行". For 3 rows and the title "X", the summary as
            // a whole is "本次共需执行", a red 3, then "个X".
            lblTip1.Text = "本次共需" + localActive;
            // The count is written as HTML-style font markup so only the number shows in red.
            lblTip2.Text = string.Format("<font color='Red'>{0}</font>", _data.Count);
            // The base style is set so that only the markup decides the red colour of the number.
            lblTip2.ForeColorStyle = BizControl.BaseControl.LblForeColorEnum.IndexDeep_1;
            // Unit comes before the noun, for example "个" plus the title.
            lblTip3.Text = localUnit + localNoun;
            // If no row is normal or a risk rule hit (every row not executable, or the list is
            // empty), there is nothing to confirm, so the OK button is hidden and the remark panel
            // is suppressed too.
            if (!_data.Exists(temp => temp.ConfirmResult == ConfirmType.正常 || temp.ConfirmResult == ConfirmType.触犯风控))
            {
                // Only Cancel stays, so the user can close the dialog but cannot confirm anything.
                btnOk.Visible = false;
                // Must happen before panelRemark.Visible is set below, otherwise the remark panel
                // would still show.
                localShowRemark = false;
            }

            panelRemark.Visible = localShowRemark;
            if (!localShowRemark)
            {
                // With no remark panel, the summary and bottom panels drop their background
                // colour.
                panelSum.BackColorStyle = BizControl.BaseControl.PnlBackColorEnum.Transparent;
                panlBottom.BackColorStyle = BizControl.BaseControl.PnlBackColorEnum.Transparent;
                panelSumLable.BackColorStyle = BizControl.BaseControl.PnlBackColorEnum.Transparent;
            }
            // Independent of the remark panel: the summary can be hidden while the remark box
            // shows.
            panelSum.Visible = localShowSum;

            // Docking is set again after panel visibility changes so the grid fills whatever space
            // the summary and remark panels leave.
            panlBottom.Dock = DockStyle.Bottom;
            gcConfirm.Dock = DockStyle.Fill;

            //隐藏列
            if (localHideFieldName != null)
            {
                //取得字段信息
                for (int i = 0; i < this.gvConfirm.Columns.Count; i++)
                {
                    // Matching is an exact, case-sensitive comparison on FieldName against the
                    // array.
                    if (localHideFieldName.Contains(this.gvConfirm.Columns[i].FieldName))
                    {
                        this.gvConfirm.Columns[i].Visible = false;
                    }
                }
            }
            //去除列
            if (localExcludeFieldName != null)
            {
                // The index advances only when nothing is removed, because Remove shifts the next
                // column down into slot i; incrementing after a removal would skip it.
                for (int i = 0; i < this.gvConfirm.Columns.Count; /*不要语句*/)
                {
                    // The same exact field-name match as for hidden columns, but here the column
                    // leaves the collection, so later code cannot find it by index.
                    if (localExcludeFieldName.Contains(this.gvConfirm.Columns[i].FieldName))
                    {
                        this.gvConfirm.Columns.Remove(this.gvConfirm.Columns[i]);
                        continue;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// 发送指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The remark is read only when the combo is visible, so RemarkStr stays empty when no
            // remark panel is shown.
            if (comboRemark1.Visible)
            {
                // The typed or chosen text of the combo is taken as is, including an empty string.
                _remark = comboRemark1.Text;
            }
            // This is what the caller's ShowDialog returns; it is the only path that yields OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消发送指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Also reached through the form's CancelButton, which is set to btnCancle in the
            // designer.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// gridview控件的鼠标移动事件，实现tooltip的提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvConfirm_MouseMove(object sender, MouseEventArgs e)
        {

            // Turns the mouse position in grid coordinates into the row handle and column under
            // it.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gi = gvConfirm.CalcHitInfo(new Point(e.X, e.Y));
            // Outside a data cell the tip is hidden and the remembered row is reset, so
            // re-entering the same row shows its tip again.
            if (gi.RowHandle < 0 || gi.Column == null)
            {
                confirmTip.Hide(this);
                _rowHandle = -1;
                return;
            }

            // While a tip is already showing for this row the handler returns, so the tip is not
            // redrawn on every mouse move.
            if (gi.RowHandle == _rowHandle && isTip)
            {
                return;
            }
            else
            {
                _rowHandle = gi.RowHandle;
                confirmTip.Hide(this);
            }

            // The row handle is a data row here because negative handles returned above.
            IConfirmModel data = gvConfirm.GetRow(gi.RowHandle) as IConfirmModel;

            // Tips appear only on the outcome column and only for rows that are not normal; the
            // title is the outcome text and the body is TipStr.
            if (gi.Column.FieldName == "ConfirmStr" && data.ConfirmResult != ConfirmType.正常)
            {
                isTip = true;
                // The tooltip title repeats the outcome text and the body carries the detail.
                confirmTip.ToolTipTitle = data.ConfirmStr;
                // The mouse position is converted to form client coordinates because the tip is
                // shown relative to the form, not the grid.
                confirmTip.Show(data.TipStr, this, this.PointToClient(Control.MousePosition));
            }
            else
            {
                // Keeps a later move within the same row able to show a tip once the pointer
                // reaches the outcome column.
                isTip = false;
            }
        }
        /// <summary>
        /// 单独处理颜色的问题
        /// </summary>
        private void gvConfirm_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The outcome colour is chosen by comparing the shown text with the enum names, so it
            // only applies while the column displays those exact names.
            if (e.Column.FieldName == "ConfirmStr" && e.DisplayText == ConfirmType.触犯风控.ToString())
            {
                // Orange for a risk-rule hit; this fixed colour applies when the cell is drawn.
                e.Appearance.ForeColor = System.Drawing.Color.Orange;
            }
            else if (e.Column.FieldName == "ConfirmStr" && e.DisplayText == ConfirmType.不可执行.ToString())
            {
                // Red marks rows that cannot be executed.
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
            // Subscribers draw after the built-in colouring and can override it.
            if (localCustomDrawCellEvent != null)
            {
                localCustomDrawCellEvent(sender, e);
            }
        }

        /// <summary>
        /// Image requests are passed on with the row object attached; rows that cannot be fetched
        /// are skipped.
        /// </summary>
        private void gvConfirm_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // A null args object is skipped without calling subscribers.
            if (e == null)
            {
                return;
            }

            // The row object is looked up by the handle that the grid supplies.
            object row = gvConfirm.GetRow(e.RowHandle);
            if (row == null)
            {
                return;
            }

            if (localImageCellCustomImage != null)
            {
                // The original args are wrapped, so subscribers can still change the image through
                // EventArgs.
                DialogImageCellCustomImageArgs a = new DialogImageCellCustomImageArgs();
                a.EventArgs = e;
                a.RowData = row;
                localImageCellCustomImage(sender, a);
            }
        }

        private void gvConfirm_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            object row = gvConfirm.GetRow(e.RowHandle);
            // Built-in styling is applied only when a row exists, but subscribers are still
            // called, possibly with RowData null.
            if (row != null)//row可能为null
            {
                // This cast assumes that every bound row implements IConfirmModel, which the class
                // constraint on T gives for rows from _data.
                IConfirmModel o = row as IConfirmModel;
                // The outcome column is matched by field name or by a column whose text is the
                // shown caption.
                if (e.Column.FieldName == "ConfirmStr" || e.Column.ToString() == "请求结果")
                {
                    // Outcome cells get a larger font; other columns keep the grid's default
                    // appearance.
                    e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                    if (o.ConfirmResult == ConfirmType.不可执行)
                    {
                        // Colours come from the skin manager here, so they follow the active skin.
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                    }
                    else if (o.ConfirmResult == ConfirmType.触犯风控)
                    {
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                    }
                    else if (o.ConfirmResult == ConfirmType.正常)
                    {
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                    }
                }
            }

            if (localRowCellStyle != null)
            {
                // Subscribers are called for every styled cell, not only the outcome column.
                DialogRowCellStyleArgs a = new DialogRowCellStyleArgs();
                a.EventArgs = e;
                a.RowData = row;
                localRowCellStyle(sender, a);
            }
        }

        private void gvConfirm_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // Here RowData can be null, for example for rows without data, and subscribers receive
            // it as is.
            object row = gvConfirm.GetRow(e.RowHandle);

            if (localCustomColumnDisplayText != null)
            {
                // The original args are passed inside, so subscribers can set DisplayText on them.
                DialogCustomColumnDisplayTextArgs a = new DialogCustomColumnDisplayTextArgs();
                a.EventArgs = e;
                a.RowData = row;
                localCustomColumnDisplayText(sender, a);
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, and then the form through the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panlBottom = new BizControl.BaseControl.OPanel();
            this.oSeparateLabel3 = new BizControl.BaseControl.OSeparateLabel();
            this.btnCancle = new BizControl.BaseControl.OFlatButtonH30();
            this.btnOk = new BizControl.BaseControl.OFlatButtonH30();
            this.comboRemark1 = new O.BizControl.ComboRemark();
            this.gcConfirm = new BizControl.GridControls.OGridControl();
            this.gvConfirm = new BizControl.GridControls.OGridView();
            this.confirmTip = new BizControl.BaseControl.OToolTip();
            this.panelSum = new BizControl.BaseControl.OPanel();
            this.lblCustom2 = new BizControl.BaseControl.OLabel();
            this.lblCustom1 = new BizControl.BaseControl.OLabel();
            this.oSeparateLabel2 = new BizControl.BaseControl.OSeparateLabel();
            this.panelSumLable = new BizControl.BaseControl.OPanel();
            this.lblTip3 = new BizControl.BaseControl.OLabel();
            this.lblTip2 = new BizControl.BaseControl.OLabel();
            this.lblTip1 = new BizControl.BaseControl.OLabel();
            this.panelRemark = new BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new BizControl.BaseControl.OSeparateLabel();
            this.panlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfirm)).BeginInit();
            this.panelSum.SuspendLayout();
            this.panelSumLable.SuspendLayout();
            this.panelRemark.SuspendLayout();
            this.SuspendLayout();
            // 
            // panlBottom
            // 
            this.panlBottom.Controls.Add(this.oSeparateLabel3);
            this.panlBottom.Controls.Add(this.btnCancle);
            this.panlBottom.Controls.Add(this.btnOk);
            this.panlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panlBottom.Location = new System.Drawing.Point(0, 382);
            this.panlBottom.Name = "panlBottom";
            this.panlBottom.Size = new System.Drawing.Size(644, 52);
            this.panlBottom.TabIndex = 0;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Size = new System.Drawing.Size(644, 1);
            this.oSeparateLabel3.TabIndex = 2;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.EButtonType = BizControl.BaseControl.EButtonTypeH30.Yellow_82;
            this.btnCancle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancle.Location = new System.Drawing.Point(550, 13);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(76, 30);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.EButtonType = BizControl.BaseControl.EButtonTypeH30.Orange_130;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOk.Location = new System.Drawing.Point(462, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 30);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // comboRemark1
            // 
            this.comboRemark1.AutoSize = true;
            this.comboRemark1.EnableLockMode = true;
            this.comboRemark1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboRemark1.LabelText = "委托备注";
            this.comboRemark1.Location = new System.Drawing.Point(30, 30);
            this.comboRemark1.Margin = new System.Windows.Forms.Padding(0);
            this.comboRemark1.Name = "comboRemark1";
            this.comboRemark1.Size = new System.Drawing.Size(373, 28);
            this.comboRemark1.TabIndex = 0;
            this.comboRemark1.Title = "";
            // 
            // gcConfirm
            // 
            this.gcConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcConfirm.HeaderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gcConfirm.IsDrawBottomLine = false;
            this.gcConfirm.IsDrawHeaderLine = true;
            this.gcConfirm.Location = new System.Drawing.Point(0, 118);
            this.gcConfirm.MainView = this.gvConfirm;
            this.gcConfirm.Name = "gcConfirm";
            this.gcConfirm.Size = new System.Drawing.Size(644, 174);
            this.gcConfirm.TabIndex = 2;
            this.gcConfirm.UseDisabledStatePainter = false;
            this.gcConfirm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConfirm});
            // 
            // gvConfirm
            // 
            this.gvConfirm.GridControl = this.gcConfirm;
            this.gvConfirm.GridViewName = "RiskQueryGrid";
            this.gvConfirm.Name = "gvConfirm";
            this.gvConfirm.RefreshDataAction = null;
            this.gvConfirm.ImageCellCustomImage += new System.EventHandler<BizControl.GridControls.ImageCellCustomImageArgs>(this.gvConfirm_ImageCellCustomImage);
            this.gvConfirm.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvConfirm_CustomDrawCell);
            this.gvConfirm.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvConfirm_RowCellStyle);
            this.gvConfirm.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvConfirm_CustomColumnDisplayText);
            this.gvConfirm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvConfirm_MouseMove);
            // 
            // confirmTip
            // 
            this.confirmTip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.confirmTip.TagEx = null;
            // 
            // panelSum
            // 
            this.panelSum.Controls.Add(this.lblCustom2);
            this.panelSum.Controls.Add(this.lblCustom1);
            this.panelSum.Controls.Add(this.oSeparateLabel2);
            this.panelSum.Controls.Add(this.panelSumLable);
            this.panelSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSum.Location = new System.Drawing.Point(0, 33);
            this.panelSum.Name = "panelSum";
            this.panelSum.Size = new System.Drawing.Size(644, 85);
            this.panelSum.TabIndex = 0;
            // 
            // lblCustom2
            // 
            this.lblCustom2.AutoSize = true;
            this.lblCustom2.Location = new System.Drawing.Point(24, 57);
            this.lblCustom2.Name = "lblCustom2";
            this.lblCustom2.Size = new System.Drawing.Size(52, 15);
            this.lblCustom2.TabIndex = 11;
            this.lblCustom2.Text = "自定义";
            // 
            // lblCustom1
            // 
            this.lblCustom1.AutoSize = true;
            this.lblCustom1.Location = new System.Drawing.Point(24, 36);
            this.lblCustom1.Name = "lblCustom1";
            this.lblCustom1.Size = new System.Drawing.Size(52, 15);
            this.lblCustom1.TabIndex = 10;
            this.lblCustom1.Text = "自定义";
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(15, 11);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = BizControl.BaseControl.SeparateDirection.Horizontal;
            this.oSeparateLabel2.Size = new System.Drawing.Size(2, 13);
            this.oSeparateLabel2.TabIndex = 1;
            // 
            // panelSumLable
            // 
            this.panelSumLable.Controls.Add(this.lblTip3);
            this.panelSumLable.Controls.Add(this.lblTip2);
            this.panelSumLable.Controls.Add(this.lblTip1);
            this.panelSumLable.Location = new System.Drawing.Point(30, 1);
            this.panelSumLable.Name = "panelSumLable";
            this.panelSumLable.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.panelSumLable.Size = new System.Drawing.Size(611, 33);
            this.panelSumLable.TabIndex = 0;
            // 
            // lblTip3
            // 
            this.lblTip3.AutoSize = true;
            this.lblTip3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip3.Location = new System.Drawing.Point(81, 8);
            this.lblTip3.Name = "lblTip3";
            this.lblTip3.Size = new System.Drawing.Size(0, 15);
            this.lblTip3.TabIndex = 2;
            // 
            // lblTip2
            // 
            this.lblTip2.AutoSize = true;
            this.lblTip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip2.Location = new System.Drawing.Point(43, 8);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new System.Drawing.Size(38, 15);
            this.lblTip2.TabIndex = 1;
            this.lblTip2.Text = "999999";
            // 
            // lblTip1
            // 
            this.lblTip1.AutoSize = true;
            this.lblTip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip1.Location = new System.Drawing.Point(0, 8);
            this.lblTip1.Name = "lblTip1";
            this.lblTip1.Size = new System.Drawing.Size(43, 15);
            this.lblTip1.TabIndex = 0;
            this.lblTip1.Text = "本次共";
            // 
            // panelRemark
            // 
            this.panelRemark.Controls.Add(this.oSeparateLabel1);
            this.panelRemark.Controls.Add(this.comboRemark1);
            this.panelRemark.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRemark.Location = new System.Drawing.Point(0, 292);
            this.panelRemark.Name = "panelRemark";
            this.panelRemark.Size = new System.Drawing.Size(644, 90);
            this.panelRemark.TabIndex = 3;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(644, 1);
            this.oSeparateLabel1.TabIndex = 3;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // ConfirmDialog
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(644, 434);
            this.Controls.Add(this.gcConfirm);
            this.Controls.Add(this.panelRemark);
            this.Controls.Add(this.panelSum);
            this.Controls.Add(this.panlBottom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(526, 263);
            this.Name = "ConfirmDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "修改资产单元委托仓位";
            this.Load += new System.EventHandler(this.DistributeConfirm_Load);
            this.panlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfirm)).EndInit();
            this.panelSum.ResumeLayout(false);
            this.panelSum.PerformLayout();
            this.panelSumLable.ResumeLayout(false);
            this.panelSumLable.PerformLayout();
            this.panelRemark.ResumeLayout(false);
            this.panelRemark.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// No statement in InitializeComponent creates this container, so the check in Dispose
        /// finds it null unless something else assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BizControl.BaseControl.OPanel panlBottom;
        private BizControl.BaseControl.OFlatButtonH30 btnCancle;
        private BizControl.BaseControl.OFlatButtonH30 btnOk;
        /// <summary>
        /// Bound in Load to a sorted copy of _data; the designer gives it gvConfirm as its only
        /// view.
        /// </summary>
        private BizControl.GridControls.OGridControl gcConfirm;
        /// <summary>
        /// The view whose handlers are wired in InitializeComponent; its GridViewName is replaced
        /// in Load.
        /// </summary>
        private BizControl.GridControls.OGridView gvConfirm;
        /// <summary>
        /// Read by btnOk_Click only while it is visible; its Name is replaced by the remark folder
        /// name in the remark constructor.
        /// </summary>
        private O.BizControl.ComboRemark comboRemark1;
        /// <summary>
        /// Shared tooltip for the outcome column, shown and hidden by gvConfirm_MouseMove.
        /// </summary>
        private BizControl.BaseControl.OToolTip confirmTip;
        private BizControl.BaseControl.OPanel panelSum;
        private BizControl.BaseControl.OPanel panelRemark;
        private BizControl.BaseControl.OPanel panelSumLable;
        private BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private BizControl.BaseControl.OLabel lblTip3;
        private BizControl.BaseControl.OLabel lblTip2;
        private BizControl.BaseControl.OLabel lblTip1;
        private BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private BizControl.BaseControl.OLabel lblCustom2;
        private BizControl.BaseControl.OLabel lblCustom1;
        private BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
    }
}

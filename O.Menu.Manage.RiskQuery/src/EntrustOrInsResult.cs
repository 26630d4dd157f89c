/*
 * Shows a list of result items in a grid, with a one-line count of how many succeeded (ErrorNo 0)
 * and how many failed. The public constructor only stores the data, title and shortcut flag, and
 * the property setters only store options. All of these are read in the Load handler, so they must
 * be set before the form is shown. Load sizes the top panel, calls resultCount to fill the title
 * and tip labels, binds the grid, picks how the OK button behaves, then hides or removes columns.
 * The grid handlers apply their own colors and images to result cells, then pass the event on to
 * subscribers through this form's public events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Skin;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace O.Menu.Manage.RiskQuery
{
    public partial class EntrustOrInsResult<T> : FlatForm where T : IResultForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private EntrustOrInsResult()
        {
            _saveColumnOrder = true;
            _customLableText1 = string.Empty;
            _customLableText2 = string.Empty;
            // Starts true and is cleared only by resultCount, when every item succeeded; Load
            // reads it afterwards to choose the default-button behaviour.
            _haveError = true;
            // Defaults for the summary sentence. The Active, Noun and Unit setters ignore null or
            // empty values, so these defaults stay in that case; an empty _noun is later replaced
            // by the title.
            _active = "下单";
            _noun = string.Empty;
            _unit = "条";
            InitializeComponent();
        }

        /// <summary>
        /// 是否保存列顺序
        /// </summary>
        public bool SaveColumnOrder { get { return _saveColumnOrder; } set { _saveColumnOrder = value; } }

        /// <summary>
        /// 是否使用自定义标题
        /// </summary>
        public bool IsCustomText { get { return _isCustomText; } set { _isCustomText = value; } }
        /// <summary>
        /// 排除的列
        /// </summary>
        public string[] ExcludeFieldName { set { _excludeFieldName = value; } }

        /// <summary>
        /// 隐藏的列
        /// </summary>
        public string[] HideFieldName { set { _hideFieldName = value; } }

        /// <summary>
        /// 可操作的文本
        /// </summary>
        public string Active { set { if (string.IsNullOrEmpty(value)) return; _active = value; } }

        /// <summary>
        /// 名词名称
        /// </summary>
        public string Noun { set { if (string.IsNullOrEmpty(value)) return; _noun = value; } }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { set { if (string.IsNullOrEmpty(value)) return; _unit = value; } }

        /// <summary>
        /// 自定义的行数(0~2行)
        /// </summary>
        public int CustomRow
        {
            // Clamps to 0..2, e.g. 5 becomes 2 and -1 becomes 0. Load uses this value for both the
            // panel height and which custom labels are shown.
            set { if (value < 0) { _customRow = 0; } else if (value > 2) _customRow = 2; else _customRow = value; }
        }
        /// <summary>
        /// 自定义行1文本
        /// </summary>
        public string CustomLableText1 { set { _customLableText1 = value; } }

        /// <summary>
        /// 自定义行2文本
        /// </summary>
        public string CustomLableText2 { set { _customLableText2 = value; } }

        private bool _saveColumnOrder;

        private string[] _excludeFieldName;

        private string[] _hideFieldName;

        private int _customRow;

        private string _customLableText1;

        private string _customLableText2;

        private bool _isCustomText;

        private List<T> _data;

        private string _text;

        private bool _shortcut;

        private int _sucAmount;

        private int _amount;

        private bool _haveError;

        private string _active;
        private string _noun;
        private string _unit;

        /// <summary>
        /// Private backing event. The grid handler raises it after its own formatting, so a
        /// subscriber runs last and can override the built-in colors.
        /// </summary>
        private event Action<object, RowCellCustomDrawEventArgs> _customDrawCellEvent;
        public event Action<object, RowCellCustomDrawEventArgs> GridCustomDrawCellEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _customDrawCellEvent += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _customDrawCellEvent -= value; }
        }
        private event Action<object, CustomColumnDisplayTextEventArgs> _customDisplayTextEvent;
        public event Action<object, CustomColumnDisplayTextEventArgs> GridCustomDisplayTextEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _customDisplayTextEvent += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _customDisplayTextEvent -= value; }
        }
        private event EventHandler<DialogImageCellCustomImageArgs> _imageCellCustomImage;
        public event EventHandler<DialogImageCellCustomImageArgs> DialogImageCellCustomImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _imageCellCustomImage += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _imageCellCustomImage -= value; }
        }

        private event EventHandler<DialogRowCellStyleArgs> _rowCellStyle;
        public event EventHandler<DialogRowCellStyleArgs> DialogRowCellStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _rowCellStyle += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _rowCellStyle -= value; }
        }

        /// <summary>
        /// 下单、反馈结果
        /// </summary>
        /// <param name="data"></param>
        /// <param name="title"></param>
        /// <param name="shortcut"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EntrustOrInsResult(List<T> data, string title, bool shortcut): this()
        {
            // Only stores the arguments; the summary and the data binding happen in the Load
            // handler.
            _data = data;
            _text = title;
            _shortcut = shortcut;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EntrustOrInsResult_Load(object sender, EventArgs e)
        {

            // Each custom row adds 25 pixels: 0 rows gives 35, 1 gives 60 and 2 gives 85.
            pnlTop.Height = 35 + _customRow * 25;
            switch (_customRow)
            {
                case 0:
                    {
                        lblCustom1.Visible = false;
                        lblCustom2.Visible = false;
                        break;
                    }
                // lblCustom1 stays visible here; only the second label is hidden.
                case 1:
                    {
                        lblCustom1.Text = _customLableText1;
                        lblCustom2.Visible = false;
                        break;
                    }
                // Because the setter clamps the value, only 2 reaches this branch.
                default:
                    {
                        lblCustom1.Text = _customLableText1;
                        lblCustom2.Text = _customLableText2;
                        break;
                    }

            }
            #region 处理成功、失败条数
            // Must run before the default-button block below, because it may clear _haveError.
            resultCount();
            #endregion

            // When column order is not saved, the view name that the designer set is cleared.
            gvReslut.GridViewName = _saveColumnOrder ? "EntrustOrInsResult" : string.Empty;
            gcResult.DataSource = _data;
            #region 处理默认按钮
            // With shortcut requested or no failures, Enter and Esc both trigger btnOk, which has
            // DialogResult Cancel, and focus starts on it. Otherwise EscCloseForm is turned off
            // and the button is taken out of the tab order.
            if (_shortcut || _haveError == false)
            {
                AcceptButton = btnOk;
                CancelButton = btnOk;
                btnOk.Focus();
            }
            else
            {
                EscCloseForm = false;
                btnOk.TabStop = false;
            }
            #endregion

            #region 处理列
            // Hidden columns stay in the collection and are only made invisible, unlike the
            // excluded columns handled below.
            if (_hideFieldName != null)
            {
                for (int i = 0; i < gvReslut.Columns.Count; i++)
                {
                    if (_hideFieldName.Contains(gvReslut.Columns[i].FieldName))
                    {
                        gvReslut.Columns[i].Visible = false;
                    }
                }
            }
            // Removing a column shifts the later columns down, so i only advances when nothing was
            // removed. For example, with A,B,C and B excluded, i=1 removes B, C moves to index 1,
            // and C is checked next.
            if (_excludeFieldName != null)
            {
                int i = 0;
                while (i < gvReslut.Columns.Count)
                {
                    if (_excludeFieldName.Contains(gvReslut.Columns[i].FieldName))
                    {
                        gvReslut.Columns.Remove(gvReslut.Columns[i]);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 处理成功、失败条数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void resultCount()
        {
            Text = _text;

            // With no Noun set, the title doubles as the noun in the summary sentence.
            if (string.IsNullOrEmpty(_noun)) _noun = _text;
            _amount = _data.Count;
            // An item counts as a success when its ErrorNo is 0. For example, 5 items with 3 zeros
            // take the partial branch, so lblTip3 shows 【3】 and lblTip5 shows 【2】.
            _sucAmount = _data.Count(temp => temp.ErrorNo == 0);
            lblTip.Text = "您共对";
            lblTip.Text += _active;
            // The seven tip labels together make one sentence, read from lblTip through lblTip6;
            // each branch below fills only the ones it needs.
            lblTip1.Text = "【" + _amount + "】";
            lblTip1.ForeColorStyle = LblForeColorEnum.重要提示文字;
            // This test comes before the equality test, so an empty list (0 of 0) is reported as
            // failed and _haveError stays true.
            if (_sucAmount == 0)
            {
                Text = _text + "失败";
                lblTip2.Text = _unit + _noun + "失败";
                lblTip3.Text = "【" + _amount + "】";
                lblTip3.ForeColorStyle = LblForeColorEnum.错误;
                lblTip4.Text = _unit;
            }
            else if (_sucAmount == _amount)
            {
                Text = _text + "成功";
                lblTip2.Text = _unit + _noun + "成功";
                lblTip3.Text = "【" + _amount + "】";
                lblTip3.ForeColorStyle = LblForeColorEnum.完成;
                lblTip4.Text = _unit;
                // Only the all-success branch clears the error flag, which lets Load make OK the
                // default button.
                _haveError = false;
            }
            else
            {
                Text = _text + "部分成功";
                lblTip2.Text = _unit + _noun + "成功";
                lblTip3.Text = "【" + _sucAmount + "】";
                lblTip3.ForeColorStyle = LblForeColorEnum.完成;
                lblTip4.Text = _unit + "失败";
                lblTip5.Text = "【" + (_amount - _sucAmount) + "】";
                lblTip5.ForeColorStyle = LblForeColorEnum.错误;
                lblTip6.Text = _unit;
            }

            // IsCustomText keeps the plain title without the failed, success or partial-success
            // suffix; the tip labels are still filled in.
            if (_isCustomText)
            {
                Text = _text;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void gvReslut_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Both tests compare the column's string form and the displayed text, so the coloring
            // depends on that column text and those cell texts matching exactly.
            if (e.Column.ToString() == "执行结果" && e.DisplayText.ToString() == "成功")
            {
                e.Appearance.ForeColor = OSkinManager.ColorAdapter.信息提示_完成_字体;
            }
            else if (e.Column.ToString() == "执行结果" && e.DisplayText.ToString() == "失败")
            {
                e.Appearance.ForeColor = OSkinManager.ColorAdapter.信息提示_错误_字体;
            }
            // Subscribers get the same args object after the built-in color is applied.
            if (_customDrawCellEvent != null) _customDrawCellEvent(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void gvReslut_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            if (e == null) return;
            object row = gvReslut.GetRow(e.RowHandle);
            if (row == null) return;
            // An as-cast, so a row that does not implement IResultForm gives null here.
            var rowItem = row as IResultForm;
            if (e.Column.ToString() == "执行结果")
            {
                // ErrorNo 0 shows the completed icon; any other value shows the delete icon.
                e.ImageEnum = (rowItem.ErrorNo == 0 ? OSkinManager.ImageSetEnum.M完成小圆 : OSkinManager.ImageSetEnum.M删除小);
            }
            else if (e.Column.ToString() == "指令优先级" && (row is ResultForm))
            {
                ResultForm temRow = row as ResultForm;
                // Priority 1 and 2 get an icon and a label. Any other value sets
                // ImageIsNullShowDisplay to false.
                switch (temRow.InsPriority)
                {
                    case 1:
                        e.ImageEnum = OSkinManager.ImageSetEnum.M普通;
                        e.DisplayText = "普通";
                        break;
                    case 2:
                        e.ImageEnum = OSkinManager.ImageSetEnum.M中等;
                        e.DisplayText = "中等";
                        break;
                    default:
                        e.ImageIsNullShowDisplay = false;
                        break;
                }
            }
            // Subscribers get the original args together with the bound row object. They run after
            // the built-in image choice, so they can replace it.
            if (_imageCellCustomImage != null)
            {
                var args = new DialogImageCellCustomImageArgs();
                args.EventArgs = e;
                args.RowData = row;
                _imageCellCustomImage(sender, args);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvReslut_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Pure pass-through: display text is only changed by subscribers.
            if (_customDisplayTextEvent != null) _customDisplayTextEvent(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        private void gvReslut_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e == null) return;
            // The row may be null here; unlike the image handler, it is forwarded to subscribers
            // without a check.
            object row = gvReslut.GetRow(e.RowHandle);
            if (_rowCellStyle != null)
            {
                var args = new DialogRowCellStyleArgs();
                args.EventArgs = e;
                args.RowData = row;
                _rowCellStyle(sender, args);
            }
        }
    }
}

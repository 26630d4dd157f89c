/*
 * A column type for OLayoutView grids that adds three presets to the stock layout-view column: an
 * operator (button) column, a custom image column and a progress-bar column. Each Set...Column
 * method writes a fixed bundle of DevExpress column and filter options and installs a newly
 * created repository editor as ColumnEdit. OnChanged then recomputes AllowShowHide from AllowEdit
 * and the operator flag whenever the column reports a change, so both settings decide the final
 * show/hide permission. Several public new members re-expose inherited sort, filter and
 * filter-popup values as read-only pass-throughs.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Drawing;
using AMF.ThemeWF.Skin;
using AMF.Common;
using AMF.ServiceClient.EQ;
using DevExpress.Utils;

namespace O.FundGroupCommon
{
    /// <summary>
    /// 版本：AMF.Infragistics.Controls.OLayoutViewColumn.cs
    /// 描述：列扩展，按DevExpress.XtraGrid.Columns.LayoutViewColumn创建其派生类
    /// </summary>
    public class OLayoutViewColumn : LayoutViewColumn
    {
        #region 字段

        /// <summary>
        /// Becomes true only inside SetOperatorColumn; nothing in this class sets it back to false.
        /// </summary>
        private bool _isOperatorColumn;
        private bool _isCustomImageColumn;
        /// <summary>
        /// Read through OperatType, which masks it with IsOperatorColumn.
        /// </summary>
        private ColumnOperatType _operatType;
        private bool _alwaysVisible;
        /// <summary>
        /// Only stored and returned; the constructor gives it its starting color.
        /// </summary>
        private Color _columnEditBackColor;
        #endregion

        #region 属性

        /// <summary>
        /// 获取是否是按钮列
        /// </summary>
        public bool IsOperatorColumn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _isOperatorColumn; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                _isOperatorColumn = value;
            }
        }

        /// <summary>
        /// 是否含特殊标志的图象列（如财务红绿标之类）
        /// </summary>
        public bool IsCustomImageColumn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _isCustomImageColumn; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _isCustomImageColumn = value; }
        }

        /// <summary>
        /// 列操作类型
        /// </summary>
        public ColumnOperatType OperatType
        {
            // Reports None for any column that has not gone through SetOperatorColumn, so callers
            // can test OperatType alone without checking IsOperatorColumn first.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return IsOperatorColumn ? _operatType : ColumnOperatType.None; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                _operatType = value;
            }
        }

        /// <summary>
        /// 当前列是否固定显示
        /// </summary>
        public bool AlwaysVisible
        {
            // Written only by SetOperatorColumn, whose alwaysVisible argument defaults to false.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _alwaysVisible; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set
            {
                _alwaysVisible = value;
            }
        }

        /// <summary>
        /// <para>获取或设置列编辑器的背景色。</para>
        /// </summary>
        public Color ColumnEditBackColor
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _columnEditBackColor; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _columnEditBackColor = value;
            }
        }

        /// <summary>
        /// 获取过滤字段名称
        /// </summary>
        public new string FilterFieldName
        {
            // Re-declared with new as a public, get-only pass-through to the inherited value; code
            // that holds the column through a base-type reference reaches the base member instead.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return base.FilterFieldName; }
        }

        /// <summary>
        /// 指示过滤时是否弹出CheckedList自定义LookUpEdit
        /// </summary>
        public new bool IsCheckedListFilterPopup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return base.IsCheckedListFilterPopup; }
        }

        /// <summary>
        /// 指示过滤时是否弹出自定义LookUpEdit
        /// </summary>
        public new bool IsListFilterPopup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return base.IsListFilterPopup; }
        }

        #endregion

        #region 构造区

        /// <summary>
        /// 构造列扩展
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OLayoutViewColumn()
            : base()
        {
            // Opaque RGB 27, 47, 84; Color.FromArgb with three arguments sets alpha to 255.
            _columnEditBackColor = Color.FromArgb(27, 47, 84);
        }

        #endregion

        #region 方法区

        #region 重写方法

        /// <summary>
        /// 选项改变时同步TabStop属性
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnOptionsChanged(object sender, DevExpress.Utils.Controls.BaseOptionChangedEventArgs e)
        {
            // The base handler runs first so DevExpress finishes processing the change before
            // TabStop is written again.
            base.OnOptionsChanged(sender, e);
            if (e.Name == "TabStop")
            {
                // The cast assumes the sender is the column's OptionsColumn and throws
                // InvalidCastException for any other sender.
                DevExpress.XtraGrid.Columns.OptionsColumn option = (DevExpress.XtraGrid.Columns.OptionsColumn)sender;
                // Convert.ToBoolean turns a null NewValue into false and throws for values it
                // cannot convert, such as a non-boolean string.
                option.TabStop = Convert.ToBoolean(e.NewValue);
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 获取排序方式
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new ColumnSortMode GetSortMode()
        {
            // Like GetFilterMode below, this hides the inherited method with a public one that
            // only forwards to base.
            return base.GetSortMode();
        }

        /// <summary>
        /// 获取过滤方式
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new ColumnFilterMode GetFilterMode()
        {
            return base.GetFilterMode();
        }

        /// <summary>
        /// 设定默认列选项
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetDefaultColumnInfo()
        {
            // The baseline for plain data columns: read-only, sortable, hidden from the expression
            // editor and without filtering. Because AllowEdit becomes false, OnChanged later
            // allows show/hide unless the column is an operator column.
            base.OptionsColumn.AllowEdit = false;
            base.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            base.OptionsColumn.ShowInExpressionEditor = false;
            base.OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// 设置列控件类型为按钮
        /// </summary>
        /// <param name="operatType">操作类型</param>
        /// <param name="alwaysVisible">是否固定显示</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SetOperatorColumn(ColumnOperatType operatType, bool alwaysVisible = false)
        {
            // The flag is set before any option is touched, so any OnChanged that runs during the
            // assignments below already treats this as an operator column and keeps AllowShowHide
            // false.
            IsOperatorColumn = true;
            OperatType = operatType;
            AlwaysVisible = alwaysVisible;
            // Locks the button column in place: it cannot be moved, hidden, resized or
            // incrementally searched, it keeps a fixed width and it shows no caption.
            OptionsColumn.AllowMove = false;
            OptionsColumn.AllowShowHide = false;
            OptionsColumn.FixedWidth = true;
            OptionsColumn.AllowSize = false;
            OptionsColumn.AllowIncrementalSearch = false;
            OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.ShowInCustomizationForm = true;
            OptionsColumn.ShowCaption = false;
            OptionsColumn.ShowInExpressionEditor = false;
            // Both header filtering and auto-filter are turned off for the button column.
            OptionsFilter.AllowFilter = false;
            OptionsFilter.AllowAutoFilter = false;
            OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            // Each call builds a new RepositoryItemOperatorEdit, so calling this twice replaces
            // the first editor rather than reusing it.
            RepositoryItemOperatorEdit ae = new RepositoryItemOperatorEdit();
            this.ColumnEdit = ae;
        }

        /// <summary>
        /// 设置列编辑器为自定义图片编辑器
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SetCustomImageColumn()
        {
            // AllowEdit is left as it was, so show/hide for an image column still follows
            // OnChanged and is allowed only while the column is read-only.
            IsCustomImageColumn = true;
            OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            OptionsColumn.AllowIncrementalSearch = false;
            OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.ShowInCustomizationForm = true;
            OptionsColumn.ShowInExpressionEditor = false;
            OptionsFilter.AllowFilter = false;
            OptionsFilter.AllowAutoFilter = false;
            OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            // A new ORepositoryItemCustomImageEdit is created on each call and becomes the
            // column's in-place editor.
            ORepositoryItemCustomImageEdit ae = new ORepositoryItemCustomImageEdit();
            this.ColumnEdit = ae;
        }

        /// <summary>
        /// 设置列编辑器为进度条编辑器
        /// </summary>
        /// <param name="maxValue">进度条最大值</param>
        /// <param name="minValue">进度条最小值</param>
        /// <param name="showTitle">是否显示标题</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void SetProgressBarColumn(int maxValue, int minValue, bool showTitle)
        {
            // Uses the same grouping, merging and filter settings as the image column, with
            // sorting off.
            OptionsColumn.AllowIncrementalSearch = false;
            OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            OptionsColumn.ShowInCustomizationForm = true;
            OptionsColumn.ShowInExpressionEditor = false;
            OptionsFilter.AllowFilter = false;
            OptionsFilter.AllowAutoFilter = false;
            OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            // Forcing AllowEdit to false keeps the bar display-only and, through OnChanged, lets a
            // non-operator column be shown or hidden.
            base.OptionsColumn.AllowEdit = false;
            ORepositoryItemProgressBar ae = new ORepositoryItemProgressBar();
            ae.ShowTitle = showTitle;
            // The arguments arrive maximum first: SetProgressBarColumn(100, 0, true) gives Maximum
            // 100, Minimum 0 and a visible title.
            ae.Maximum = maxValue;
            ae.Minimum = minValue;
            this.ColumnEdit = ae;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 属性改变时设置AllowShowHide属性：可编辑列或按钮列不允许显示/隐藏
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnChanged()
        {
            // The base notification runs first; afterwards AllowShowHide is recomputed on every
            // change, which overrides any value set directly.
            base.OnChanged();
            // Editable columns can never be hidden by the user; read-only columns can, unless they
            // are operator columns. With AllowEdit false and IsOperatorColumn false, AllowShowHide
            // is true; with AllowEdit false and IsOperatorColumn true, it is false.
            if (this.OptionsColumn.AllowEdit)
            {
                this.OptionsColumn.AllowShowHide = false;
            }
            else
            {
                this.OptionsColumn.AllowShowHide = (!this.IsOperatorColumn);
            }
        }
        #endregion

        #endregion
    }
}

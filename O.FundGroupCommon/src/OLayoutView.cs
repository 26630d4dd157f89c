/*
 * Shows records as cards through a DevExpress LayoutView, with a fixed card layout and colors
 * taken from OSkinManager.ColorAdapter, and styles its columns from attributes on the bound entity
 * type. When the data source changes, GetDataSourceEntityType finds the element type from the
 * first generic argument or the array element. UpdateColumnStyle then rebuilds the map from
 * property name to ColumnAppearanceAttribute list by reflection, and the base handler runs. Last,
 * InitColumn applies defaults, the attributes in Level order and number alignment to each column
 * inside one BeginUpdate/EndUpdate batch. _thrLock is shared by map building and column setup,
 * Init runs at load, and RefreshSkin later reassigns the colors.
 */
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid.Scrolling;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using AMF.Common;
using AMF.ThemeWF.Skin;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace O.FundGroupCommon {
    public class OLayoutView : LayoutView {
        public OLayoutView() : base() {

            // All three collections are created here, so the data source handler, InitColumn and
            // UpdateColumnStyle never find them null, even before any data source is set.
            _errorCellList = new List<string>();
            _thrLock = new object();
            _columnAttributes = new Dictionary<string, List<ColumnAppearanceAttribute>>();
            FormHelper.IsDesignMode();
        }


        #region PaintStyleName 绘制样式
        /// <summary>
        /// The designer treats "OSkin" as the default, so that value is not written into designer
        /// code, and Init assigns the same value at load.
        /// </summary>
        [DefaultValue("OSkin")]
        [Description("绘制样式")]
        public override string PaintStyleName {

            get { return base.PaintStyleName; }
            set { base.PaintStyleName = value; }
        }
        #endregion


        #region ColumnSet
        /// <summary>
        /// Scrolling for this view is served by OLayoutViewScrollInfo, bound to this instance.
        /// </summary>
        protected override ScrollInfo CreateScrollInfo() {
            OLayoutViewScrollInfo view = new OLayoutViewScrollInfo(this);
            return view;
        }

        /// <summary>
        /// Hiding Appearance from the property grid and from designer serialization keeps designer
        /// code from storing colors that would override those set in CreateAppearances.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new LayoutViewAppearances Appearance { get { return base.Appearance; } }

        /// <summary>
        /// A fixed display name for this view type, used wherever the base view reports its name.
        /// </summary>
        protected override string ViewName {
            get {
                return "表单视图";
            }
        }
        /// <summary>
        /// Hides card captions, expand buttons, card lines, the header panel, the focus rectangle
        /// and the filter panel, and lays cards out in multiple rows with scroll bars shown as
        /// needed. Because OnLoaded calls this on every load, any designer values for these options
        /// are replaced.
        /// </summary>
        private void Init() {
            OptionsView.ShowCardCaption = false;
            OptionsView.ShowCardExpandButton = false;
            OptionsView.ShowCardLines = false;
            OptionsView.ShowFieldHints = true;
            OptionsView.ViewMode = LayoutViewMode.MultiRow;
            OptionsView.ShowHeaderPanel = false;
            OptionsView.FocusRectStyle = FocusRectStyle.None;
            OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            BorderStyle = BorderStyles.NoBorder;
            OptionsBehavior.ScrollVisibility = ScrollVisibility.Auto;
            OptionsMultiRecordMode.MultiColumnScrollBarOrientation = ScrollBarOrientation.Horizontal;
            OptionsMultiRecordMode.MultiRowScrollBarOrientation = ScrollBarOrientation.Vertical;
            this.PaintStyleName = "OSkin";
        }
        #endregion

        #region Skin
        /// <summary>
        /// Builds the appearance collection once, when the view creates it, reading the current
        /// ColorAdapter colors at that moment. Body elements use 宋体 9pt and caption elements use 宋体
        /// 14pt. Setting each Options.UseX flag makes these values take effect over the paint
        /// style's own. The colors are not re-read on their own later, so a skin change needs
        /// RefreshSkin.
        /// </summary>
        protected override DevExpress.XtraGrid.Views.Base.BaseViewAppearanceCollection CreateAppearances() {
            LayoutViewAppearances appearance = new LayoutViewAppearances(this);

            appearance.Card.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.Card.BorderColor = OSkinManager.ColorAdapter.边线_常规;
            // Each appearance element gets its own Font instance, even where sizes match.
            appearance.Card.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.Card.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.Card.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.Card.Options.UseBackColor = true;
            appearance.Card.Options.UseFont = true;
            appearance.Card.Options.UseBorderColor = true;
            appearance.Card.Options.UseFont = true;


            appearance.FieldCaption.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.FieldCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.FieldCaption.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.FieldCaption.Options.UseForeColor = true;
            appearance.FieldCaption.Options.UseBorderColor = true;
            appearance.FieldCaption.Options.UseBackColor = true;
            appearance.FieldCaption.Options.UseFont = true;

            // Caption backgrounds use the 边线_常规 color rather than the background color, so a
            // caption would stand out if Init did not hide card captions.
            appearance.CardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            appearance.CardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            appearance.CardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.CardCaption.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.CardCaption.Options.UseForeColor = true;
            appearance.CardCaption.Options.UseBorderColor = true;
            appearance.CardCaption.Options.UseBackColor = true;
            appearance.CardCaption.Options.UseFont = true;

            appearance.ViewBackground.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.ViewBackground.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.ViewBackground.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.ViewBackground.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.ViewBackground.Options.UseForeColor = true;
            appearance.ViewBackground.Options.UseBorderColor = true;
            appearance.ViewBackground.Options.UseBackColor = true;
            appearance.ViewBackground.Options.UseFont = true;

            appearance.FieldValue.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.FieldValue.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.FieldValue.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.FieldValue.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.FieldValue.Options.UseForeColor = true;
            appearance.FieldValue.Options.UseBorderColor = true;
            appearance.FieldValue.Options.UseBackColor = true;
            appearance.FieldValue.Options.UseFont = true;

            appearance.SelectedCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            appearance.SelectedCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            appearance.SelectedCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.SelectedCardCaption.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.SelectedCardCaption.Options.UseForeColor = true;
            appearance.SelectedCardCaption.Options.UseBorderColor = true;
            appearance.SelectedCardCaption.Options.UseBackColor = true;
            appearance.SelectedCardCaption.Options.UseFont = true;

            appearance.HideSelectionCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            appearance.HideSelectionCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            appearance.HideSelectionCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.HideSelectionCardCaption.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.HideSelectionCardCaption.Options.UseForeColor = true;
            appearance.HideSelectionCardCaption.Options.UseBorderColor = true;
            appearance.HideSelectionCardCaption.Options.UseBackColor = true;
            appearance.HideSelectionCardCaption.Options.UseFont = true;

            appearance.FocusedCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            appearance.FocusedCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            appearance.FocusedCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            appearance.FocusedCardCaption.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance.FocusedCardCaption.Options.UseForeColor = true;
            appearance.FocusedCardCaption.Options.UseBorderColor = true;
            appearance.FocusedCardCaption.Options.UseBackColor = true;
            appearance.FocusedCardCaption.Options.UseFont = true;

            appearance.FieldEditingValue.BorderColor = OSkinManager.ColorAdapter.边线_常规;
            appearance.FieldEditingValue.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.FieldEditingValue.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.FieldEditingValue.Options.UseBackColor = true;
            appearance.FieldEditingValue.Options.UseForeColor = true;
            appearance.FieldEditingValue.Options.UseBorderColor = true;
            // Background, second background and border all share one color, so the selection frame
            // blends into the card background. This matches FocusRectStyle.None in Init.
            appearance.SelectionFrame.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.SelectionFrame.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.SelectionFrame.BorderColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            appearance.SelectionFrame.Options.UseBackColor = true;
            appearance.SelectionFrame.Options.UseBorderColor = true;
            appearance.SelectionFrame.Options.UseBackColor = true;
            appearance.SelectionFrame.Options.UseFont = true;

            return appearance;
        }
        #endregion

        #region DataSourceChanged
        /// <summary>
        /// Set only while OnDataController_DataSourceChanged runs. The finally block clears it even
        /// when column setup throws.
        /// </summary>
        bool _isDataSourceChangeNow = false;

        /// <summary>
        /// Emptied at the start of each data source change, so entries never outlive the data they
        /// came from.
        /// </summary>
        List<string> _errorCellList;
        /// <summary>
        /// Returns the bound element type, or null. For example, List&lt;Fund&gt; gives Fund and
        /// Fund[] gives Fund. A DataTable gives null, because it is neither generic nor an array. A
        /// non-generic class derived from List&lt;Fund&gt; also gives null, since only the runtime
        /// type itself is checked. For a type with several generic arguments, the first one is
        /// used.
        /// </summary>
        public Type GetDataSourceEntityType() {
            if (DataSource != null) {
                Type type = DataSource.GetType();
                if (type.IsGenericType) {
                    Type[] args = type.GetGenericArguments();
                    if (args != null && args.Length >= 1) {
                        return args[0];
                    }
                }
                else if (type.IsArray) {
                    return type.GetElementType();

                }
            }
            return null;
        }

        /// <summary>
        /// 数据源改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnDataController_DataSourceChanged(object sender, EventArgs e) {
            // The order matters. The attribute map is rebuilt for the new type before the base
            // handler runs, and the columns are initialised only after it, so InitColumn reads the
            // map that matches the new data.
            _errorCellList.Clear();

            _isDataSourceChangeNow = true;
            try {
                Type dataSourceEntityType = this.GetDataSourceEntityType();
                // When the type is null, UpdateColumnStyle returns early and the previous
                // attribute map stays in place for the columns initialised below.
                _dataSourceEntityType = dataSourceEntityType;
                UpdateColumnStyle();

                base.OnDataController_DataSourceChanged(sender, e);

                //加载默认的配置参数
                try {
                    // Batching the updates means the column changes below produce one refresh at
                    // EndUpdate rather than one per column.
                    this.BeginUpdate();
                    foreach (LayoutViewColumn column in Columns) {
                        // The as-cast gives null for columns that are not OLayoutViewColumn, and
                        // InitColumn returns at once for null, so such columns are left alone.
                        InitColumn(column as OLayoutViewColumn);
                    }
                }
                finally {

                    // Because this runs in finally, the update batch is closed even when
                    // InitColumn throws its wrapped exception.
                    EndUpdate();
                }
            }
            finally {
                _isDataSourceChangeNow = false;
            }

        }

        /// <summary>
        /// 为列设置类型所对应的样式
        /// </summary>
        /// <param name="column"></param>
        protected void InitColumn(OLayoutViewColumn column) {

            // Column setup runs in three stages: defaults from SetDefaultColumnInfo, then this
            // field's attributes, then text alignment taken from the property's type.
            if (column == null) {
                return;
            }

            lock (_thrLock) {

                column.SetDefaultColumnInfo();

                if (_columnAttributes != null && _columnAttributes.ContainsKey(column.FieldName)) {
                    // Sorting a copy leaves the map's list order unchanged. With Levels 2, 0 and 1
                    // the attributes apply as 0, 1, 2, so a higher Level is applied later and can
                    // override a lower one.
                    List<ColumnAppearanceAttribute> list = new List<ColumnAppearanceAttribute>(_columnAttributes[column.FieldName]);
                    list.Sort((p1, p2) => {
                        return (int)p1.Level - (int)p2.Level;
                    });
                    foreach (ColumnAppearanceAttribute cat in list) {
                        try {
                            // An attribute that already EqualsColumn this column is skipped, so it
                            // is not bound and applied a second time. Otherwise Init binds it to
                            // the column and SetColumn applies it.
                            if (!cat.EqualsColumn(column)) {
                                cat.Init(column);
                                cat.SetColumn();
                            }
                        }
                        catch (Exception ex) {
                            // The failure is rethrown with the original as the inner exception.
                            // This ends InitColumn for this column, so later attributes and the
                            // alignment stage do not run, and the caller's loop also stops.
                            throw new Exception(string.Format("初始化列（{0}）时出现错误。", ex.Message, column.FieldName), ex);
                        }
                    }
                }

                //处理数字类型的样式
                if (!column.AppearanceCell.Options.UseTextOptions && column.View.GridControl != null && column.View.GridControl.DataSource != null) {
                    Type type = column.View.GridControl.DataSource.GetType();
                    if (type == typeof(DataView) || type == typeof(DataTable)) {
                    }
                    else if (type.IsGenericType) {
                        Type[] types = type.GetGenericArguments();
                        // Only generics with exactly one type argument qualify. For example, a
                        // List<Fund> with a decimal Amount field gets right-aligned, vertically
                        // centred cell and header text, a string Name field gets left alignment,
                        // and a FieldName that matches no public property is left alone.
                        if (types.Length == 1) {
                            PropertyInfo p = types[0].GetProperty(column.FieldName);
                            if (p != null) {
                                column.AppearanceCell.BeginUpdate();
                                column.AppearanceHeader.BeginUpdate();
                                // Contains compares exact types, so a nullable decimal (decimal?)
                                // is not in CNS_NumberTypes and is aligned Near like text.
                                if (CNS_NumberTypes.Contains(p.PropertyType)) {
                                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceCell.Options.UseTextOptions = true;
                                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceHeader.Options.UseTextOptions = true;
                                }
                                else {
                                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceCell.Options.UseTextOptions = true;
                                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceHeader.Options.UseTextOptions = true;
                                }
                            }
                        }
                    }
                    else if (type.IsArray) {
                        // Arrays follow the same rule as single-argument generics, using the
                        // array's element type.
                        Type item = type.GetElementType();
                        if (item != null) {
                            PropertyInfo p = item.GetProperty(column.FieldName);
                            if (p != null) {
                                column.AppearanceCell.BeginUpdate();
                                column.AppearanceHeader.BeginUpdate();
                                if (CNS_NumberTypes.Contains(p.PropertyType)) {
                                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceCell.Options.UseTextOptions = true;
                                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceHeader.Options.UseTextOptions = true;
                                }
                                else {
                                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                                    column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceCell.Options.UseTextOptions = true;
                                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                                    column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                                    column.AppearanceHeader.Options.UseTextOptions = true;
                                }
                            }
                        }
                    }
                }
            }
        }


        #region Style更新列样式配置
        /// <summary>
        /// 更新列样位
        /// </summary>
        private void UpdateColumnStyle() {
            // A null type means there is nothing to reflect over, and the existing map and its
            // column bindings are kept.
            if (_dataSourceEntityType == null) {
                return;
            }

            var tmp = _columnAttributes;
            // The new map replaces the old one first. Then every old attribute still bound to a
            // column gets UnSetColumn, so attributes from the previous type no longer act on these
            // columns.
            _columnAttributes = this.GetStyleByDataSourseEntityType(_dataSourceEntityType);
            if (tmp != null) {
                foreach (List<ColumnAppearanceAttribute> list in tmp.Values) {
                    foreach (ColumnAppearanceAttribute item in list) {
                        if (item.Column != null) {
                            item.UnSetColumn();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 根据类型（EntityType）获得有关当前类型所对应的列特定样式与属性的定义。
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns> 
        private Dictionary<string, List<ColumnAppearanceAttribute>> GetStyleByDataSourseEntityType(Type entity) {
            // Collects the public properties that can be read and are not marked Browsable(false),
            // along with their ColumnAppearanceAttribute instances, including inherited ones. A
            // property with no such attribute gets no entry. If a property name comes up twice,
            // the first one found is kept.
            lock (_thrLock) {
                Dictionary<string, List<ColumnAppearanceAttribute>> rlt = new Dictionary<string, List<ColumnAppearanceAttribute>>();
                PropertyInfo[] props = entity.GetProperties();
                foreach (var prop in props) {
                    if (!prop.CanRead)
                        continue;
                    var browsable = FormHelper.AttributeGet<BrowsableAttribute>(prop, true);
                    if (browsable != null && browsable.Browsable == false) {
                        continue;
                    }

                    var atts = FormHelper.AttributeListGet<ColumnAppearanceAttribute>(prop, true);
                    if (atts.Length >= 1 && !rlt.ContainsKey(prop.Name)) {
                        // The List constructor runs the lazy Select at once, so each attribute's
                        // PropertyInfo is set to its own property before the method returns.
                        rlt.Add(prop.Name, new List<ColumnAppearanceAttribute>(atts.Select(attObj => {
                            attObj.PropertyInfo = prop;
                            return attObj;
                        })));
                    }
                }
                return rlt;
            }
        }
        #endregion


        /// <summary>
        /// Maps a property name to the attributes declared on it. UpdateColumnStyle replaces it on
        /// each data source change, and InitColumn reads it while holding _thrLock.
        /// </summary>
        Dictionary<string, List<ColumnAppearanceAttribute>> _columnAttributes;

        Type _dataSourceEntityType = null;
        #endregion




        #region missingMethod
        /// <summary>
        /// Columns are created through OLayoutViewColumnCollection. InitColumn acts only on columns
        /// that are OLayoutViewColumn.
        /// </summary>
        protected override GridColumnCollection CreateColumnCollection() {
            return new OLayoutViewColumnCollection(this);
        }
        #endregion

        /// <summary>
        /// Shared by InitColumn and GetStyleByDataSourseEntityType. C# lock is re-entrant, so one
        /// thread holding it may enter either method again.
        /// </summary>
        private object _thrLock;


        #region OnLoaded

        protected override void OnLoaded() {
            // Init runs before the base load logic, so the view options are in place before
            // loading finishes.
            Init();
            base.OnLoaded();
        }

        #endregion

        #region SkinChanged
        /// <summary>
        /// 更新皮肤
        /// </summary>
        public void RefreshSkin() {
            // Reassigns the colors from the current ColorAdapter to the same elements
            // CreateAppearances configured. Fonts and the UseX flags are left as set at creation,
            // and calling this again simply applies the same colors once more.
            this.Appearance.Card.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.Card.BorderColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.Card.ForeColor = OSkinManager.ColorAdapter.字体_常规;
            this.Appearance.Card.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;


            this.Appearance.FieldCaption.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.FieldCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;


            this.Appearance.CardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.CardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.CardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;



            this.Appearance.ViewBackground.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.ViewBackground.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.ViewBackground.ForeColor = OSkinManager.ColorAdapter.字体_常规;

            this.Appearance.FieldValue.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.FieldValue.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.FieldValue.ForeColor = OSkinManager.ColorAdapter.字体_常规;

            this.Appearance.SelectedCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.SelectedCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.SelectedCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;

            this.Appearance.HideSelectionCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.HideSelectionCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.HideSelectionCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;

            this.Appearance.FocusedCardCaption.BackColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.FocusedCardCaption.BackColor2 = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.FocusedCardCaption.ForeColor = OSkinManager.ColorAdapter.字体_常规;

            this.Appearance.FieldEditingValue.BorderColor = OSkinManager.ColorAdapter.边线_常规;
            this.Appearance.FieldEditingValue.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.FieldEditingValue.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;

            this.Appearance.SelectionFrame.BackColor = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.SelectionFrame.BackColor2 = OSkinManager.ColorAdapter.数据网格_默认背景;
            this.Appearance.SelectionFrame.BorderColor = OSkinManager.ColorAdapter.数据网格_默认背景;
        }
        #endregion

        /// <summary>
        /// The exact property types that InitColumn aligns to the right. Any other type, including
        /// nullable and sbyte, is aligned Near. Being internal and static, the array is also
        /// visible to other classes in the assembly.
        /// </summary>
        internal static readonly Type[] CNS_NumberTypes = new Type[] {
            typeof(int),
            typeof(short),
            typeof(long),
            typeof(float),
            typeof(double),
            typeof(decimal),
            typeof(byte),
            typeof(uint),
            typeof(ushort),
            typeof(ulong)
        };

    }
}

using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The client's grid view: the columns it makes for the rows' properties take their width, font,
    /// colours, visibility and number format from the properties' column attributes, and their text
    /// from the data dictionary (CellDictionary), a cache table (CellTranslate), the money and "none"
    /// formats; an image cell (CellCustomImage) asks ImageCellCustomImage for its text and raises
    /// ImageCellClick when clicked. A number is first rounded to its format's places as the
    /// column's RoundMode says; ColumnEditor makes a column editable and ColumnCalcSummary gives it
    /// a footer summary.
    /// </summary>
    public class OGridView : GridView
    {
        private readonly Dictionary<string, AttributeCollection> _attributes = new Dictionary<string, AttributeCollection>();

        public OGridView()
        {
            RowCellClick += (s, e) =>
            {
                if (ImageCellClick != null && Attribute<CellCustomImageAttribute>(e.Column) != null)
                    ImageCellClick(this, new ImageCellClickEventArgs(e.RowHandle, e.Column));
            };
        }

        /// <summary>The name the view's column layout is kept under.</summary>
        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        /// <summary>The find box that filters this view, if any.</summary>
        public Control OFindControlView { get; set; }
        /// <summary>What the view runs to reload its data.</summary>
        public Action RefreshDataAction { get; set; }
        /// <summary>Whether typing in the grid moves to the row whose LocateFieldName starts with what is typed.</summary>
        public bool LocateEnabled { get; set; }
        public string LocateFieldName { get; set; }

        public event EventHandler<ImageCellCustomImageArgs> ImageCellCustomImage;
        public event EventHandler<ImageCellClickEventArgs> ImageCellClick;

        /// <summary>Selects the rows (after clearing the selection, where asked).</summary>
        public void SelectRows(int[] rowHandles, bool clearOthers)
        {
            if (clearOthers) ClearSelection();
            foreach (var rowHandle in rowHandles) SelectRow(rowHandle);
        }

        /// <summary>Selects the row, the selection being kept (as SelectRow) or being this row alone.</summary>
        public void SelectRow(int rowHandle, bool clearOthers)
        {
            if (clearOthers) ClearSelection();
            SelectRow(rowHandle);
        }

        protected override void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
            _attributes[property.Name] = property.Attributes;

            var width = property.Attributes[typeof(ColumnWidthAttribute)] as ColumnWidthAttribute;
            if (width != null) column.Width = width.Width;

            var font = property.Attributes[typeof(ColumnFontAttribute)] as ColumnFontAttribute;
            if (font != null && font.Enabled && GridControl != null)
                column.AppearanceCell.Font = new Font(ColumnFontAttribute.NumberFontFamily, GridControl.Font.Size);

            var color = property.Attributes[typeof(ColumnColorAttribute)] as ColumnColorAttribute;
            if (color != null)
            {
                column.AppearanceCell.ForeColor = OSkinManager.ColorAdapter.GetColorByEnums(color.ForeColor);
                column.AppearanceCell.BackColor = OSkinManager.ColorAdapter.GetColorByEnums(color.BackColor);
            }

            var format = property.Attributes[typeof(CellNumberDisplayFormatAttribute)] as CellNumberDisplayFormatAttribute;
            if (format != null && (!string.IsNullOrEmpty(format.FormatString) || format.Format == NumberDisplayFormat.IntDate) && !IsTime(format, property.PropertyType))
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                // A date number (yyyymmdd) shows as 2026-12-15, an IntDate as 2026/12/15.
                column.DisplayFormat.FormatString = format.Format == NumberDisplayFormat.DateNumber ? "{0:0000-00-00}"
                    : format.Format == NumberDisplayFormat.IntDate ? "0000/00/00" : format.FormatString;
            }

            var appearance = property.Attributes.OfType<ColumnAppearanceAttribute>().FirstOrDefault();
            if (appearance != null) appearance.Bind(column, property.ComponentType.GetProperty(property.Name));

            var visible = property.Attributes[typeof(ColumnVisibleAttribute)] as ColumnVisibleAttribute;
            if (visible != null && !visible.Visible) column.Visible = false;

            // The combination column shows for operators who work with combinations, the asset
            // unit column for the others; the priority column where instructions carry one.
            var comboFloor = property.Attributes[typeof(ColumnShowSupportComboFloorAttribute)] as ColumnShowSupportComboFloorAttribute;
            if (comboFloor != null && comboFloor.ComboFloor != GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                column.Visible = false;
            if (property.Attributes[typeof(ColumnShowPriorityColumnAttribute)] != null && !PubSysParamHelper.InsPriorityEnabled)
                column.Visible = false;

            var editor = property.Attributes[typeof(ColumnEditorAttribute)] as ColumnEditorAttribute;
            column.AllowEdit = editor != null && editor.Editable;

            var summary = property.Attributes[typeof(ColumnCalcSummaryAttribute)] as ColumnCalcSummaryAttribute;
            if (summary != null)
            {
                column.SummaryItem.SummaryType = summary.SummaryType;
                column.SummaryItem.DisplayFormat = string.IsNullOrEmpty(column.DisplayFormat.FormatString) ? "{0:N2}" : "{0:" + column.DisplayFormat.FormatString.Trim('{', '}').Replace("0:", "") + "}";
            }
        }

        /// <summary>The value in the column's format, a number rounded first to the format's places as the column's RoundMode says.</summary>
        protected override string GetCellDisplayText(GridColumn column, int rowHandle, object value)
        {
            var format = Attribute<CellNumberDisplayFormatAttribute>(column);
            if (format != null && format.RoundMode != RoundMode.Auto && (value is double || value is float || value is decimal))
            {
                var places = Places(column.DisplayFormat.FormatString);
                if (places >= 0) value = NumberHelper.Round(Convert.ToDouble(value), places, format.RoundMode);
            }
            return base.GetCellDisplayText(column, rowHandle, value);
        }

        private static int Places(string format)
        {
            var i = (format ?? "").IndexOfAny(new[] { 'N', 'n', 'F', 'f' });
            int places;
            return i >= 0 && int.TryParse(new string(format.Skip(i + 1).TakeWhile(char.IsDigit).ToArray()), out places) ? places : -1;
        }

        protected override string GetDisplayText(int rowHandle, GridColumn column, object value, string displayText)
        {
            var text = AttributeText(rowHandle, column, value) ?? displayText;
            if (ImageCellCustomImage != null && Attribute<CellCustomImageAttribute>(column) != null)
            {
                var args = new ImageCellCustomImageArgs(rowHandle, column, text);
                ImageCellCustomImage(this, args);
                text = args.DisplayText;
            }
            return base.GetDisplayText(rowHandle, column, value, text);
        }

        private T Attribute<T>(GridColumn column) where T : Attribute
        {
            AttributeCollection attributes;
            return column != null && _attributes.TryGetValue(column.FieldName, out attributes) ? attributes[typeof(T)] as T : null;
        }

        /// <summary>The text the column's attributes give a value, or null where they give none.</summary>
        private string AttributeText(int rowHandle, GridColumn column, object value)
        {
            var none = Attribute<CellNullValueAttribute>(column);
            if (none != null && none.NullText != null && (value == null || Convert.ToString(value) == none.NullText)) return none.DisplayText;
            if (value == null) return null;
            if (none != null && value is double && (double)value == none.NullValue) return none.DisplayText;

            var dictionary = Attribute<CellDictionaryAttribute>(column);
            if (dictionary != null)
            {
                var item = ClientCache().Dictionary.GetPK(dictionary.DictionaryNo, Convert.ToString(value), false);
                return item == null || item.IsNull() ? null : item.SubDicName;
            }

            var translate = Attribute<CellTranslateAttribute>(column);
            if (translate != null) return Translate(translate, GetRow(rowHandle), value);

            var money = Attribute<CellMoneyDisplayStyleAttribute>(column);
            if (money != null && IsNumber(value))
            {
                var amount = Convert.ToDouble(value);
                var places = money.Places;
                if (!string.IsNullOrEmpty(money.ScaleProperty))
                {
                    var scale = PropertyValue(GetRow(rowHandle), money.ScaleProperty);
                    if (scale != null) places = Convert.ToInt32(scale);
                }
                if (money.Style == MoneyShowStyle.Wanyuan) amount /= 10000;
                return amount.ToString("N" + Math.Max(places, 0));
            }

            var format = Attribute<CellNumberDisplayFormatAttribute>(column);
            if (format != null && value is int && IsTime(format, typeof(int)))
            {
                var time = (int)value;
                return string.Format("{0:00}:{1:00}:{2:00}", time / 10000, time / 100 % 100, time % 100);
            }
            return null;
        }

        /// <summary>
        /// The DisplayField of the record that the attribute's table finds for the key (the cell's
        /// value, or the row's KeyFields); null where no table of the client cache has that type or
        /// no record is found.
        /// </summary>
        private static string Translate(CellTranslateAttribute translate, object row, object value)
        {
            var cache = ClientCache();
            var table = cache.GetType().GetInterfaces().Concat(new[] { cache.GetType() })
                .SelectMany(t => t.GetProperties())
                .Where(p => translate.TableType.IsAssignableFrom(p.PropertyType))
                .OrderBy(p => p.PropertyType == translate.TableType ? 0 : 1)
                .Select(p => p.GetValue(cache, null))
                .FirstOrDefault(t => t != null);
            if (table == null) return null;
            var keys = translate.KeyFields == null || translate.KeyFields.Length == 0
                ? new[] { value }
                : translate.KeyFields.Select(f => PropertyValue(row, f)).ToArray();
            var method = translate.TableType.GetMethods()
                .Concat(translate.TableType.GetInterfaces().SelectMany(i => i.GetMethods()))
                .FirstOrDefault(m => m.Name == translate.MethodName && m.GetParameters().Length == keys.Length);
            if (method == null) return null;
            var parameters = method.GetParameters();
            object record;
            try
            {
                record = method.Invoke(table, keys.Select((k, i) => Convert.ChangeType(k, parameters[i].ParameterType)).ToArray());
            }
            catch (InvalidCastException)
            {
                return null;
            }
            catch (FormatException)
            {
                return null;
            }
            var persistent = record as ICachePersistent;
            if (record == null || (persistent != null && persistent.IsNull())) return null;
            var field = PropertyValue(record, translate.DisplayField);
            return field == null ? null : Convert.ToString(field);
        }

        private static object PropertyValue(object row, string name)
        {
            if (row == null) return null;
            var property = TypeDescriptor.GetProperties(row).Find(name, false);
            return property == null ? null : property.GetValue(row);
        }

        private static IClientCacheReader ClientCache()
        {
            return GContext.Get<IClientCacheReader>();
        }

        /// <summary>
        /// Whether the column shows a whole number as a time of day (HHmmss): a time kind on a whole
        /// number not given a date's picture (PrimaryDealEntity's dates are of kind Time, "0000/00/00").
        /// </summary>
        private static bool IsTime(CellNumberDisplayFormatAttribute format, Type type)
        {
            return (format.Format == NumberDisplayFormat.Time || format.Format == NumberDisplayFormat.DateTime || format.Format == NumberDisplayFormat.f14)
                && type == typeof(int) && format.FormatString != "0000/00/00";
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long;
        }
        private readonly HashSet<string> _imageFields = new HashSet<string>();

        /// <summary>Draws a CellCustomImage cell: the image on the left, then the text.</summary>
        private void DrawImageCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!_imageFields.Contains(e.Column.FieldName)) return;
            var args = new ImageCellCustomImageArgs(e.RowHandle, e.Column);
            if (ImageCellCustomImage != null) ImageCellCustomImage(this, args);
            bool focused = e.RowHandle == FocusedRowHandle;
            using (var back = new SolidBrush(focused ? SystemColors.Highlight : e.Appearance.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            var image = OSkinManager.ImageAdapter.GetImageByEnums(args.ImageEnum);
            var text = e.Bounds;
            if (image != null)
            {
                e.Graphics.DrawImage(image, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
                text = new Rectangle(e.Bounds.X + image.Width + 4, e.Bounds.Y, Math.Max(0, e.Bounds.Width - image.Width - 4), e.Bounds.Height);
            }
            TextRenderer.DrawText(e.Graphics, args.DisplayText, e.Appearance.Font, text,
                focused ? SystemColors.HighlightText : e.Appearance.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
            e.Handled = true;
        }
    }
}

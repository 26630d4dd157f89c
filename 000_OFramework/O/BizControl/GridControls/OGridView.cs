using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
    /// colours, number format, visibility and editing from the properties' column attributes; a
    /// column with CellDictionary shows the dictionary's name of the value, one with CellTranslate
    /// the name of the cached record the value is the id of, and one with CellCustomImage the text
    /// that ImageCellCustomImage's handler gives it.
    /// </summary>
    public class OGridView : GridView
    {
        private readonly Dictionary<GridColumn, PropertyDescriptor> _properties = new Dictionary<GridColumn, PropertyDescriptor>();

        /// <summary>The name the view's column layout is kept under.</summary>
        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        /// <summary>The find box that filters this view, if any.</summary>
        public Control OFindControlView { get; set; }
        /// <summary>What the view runs to reload its data.</summary>
        public Action RefreshDataAction { get; set; }

        public event EventHandler<ImageCellCustomImageArgs> ImageCellCustomImage;

        /// <summary>Selects the row; with focus it also becomes the focused row.</summary>
        public void SelectRow(int rowHandle, bool focus)
        {
            if (focus) FocusedRowHandle = rowHandle;
            SelectRow(rowHandle);
        }

        protected override void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
            _properties[column] = property;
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
            if (format != null && !string.IsNullOrEmpty(format.FormatString))
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = format.FormatString;
            }

            var visible = property.Attributes[typeof(ColumnVisibleAttribute)] as ColumnVisibleAttribute;
            if (visible != null && !visible.Visible) column.Visible = false;

            var editor = property.Attributes[typeof(ColumnEditorAttribute)] as ColumnEditorAttribute;
            column.AllowEdit = editor != null && editor.Editable;

            var summary = property.Attributes[typeof(ColumnCalcSummaryAttribute)] as ColumnCalcSummaryAttribute;
            if (summary != null)
            {
                column.SummaryItem.SummaryType = summary.SummaryType;
                column.SummaryItem.DisplayFormat = string.IsNullOrEmpty(column.DisplayFormat.FormatString) ? "{0:N2}" : "{0:" + column.DisplayFormat.FormatString.Trim('{', '}').Replace("0:", "") + "}";
            }
        }

        protected override string GetCellDisplayText(GridColumn column, int rowHandle, object value)
        {
            PropertyDescriptor property;
            if (value != null && _properties.TryGetValue(column, out property))
            {
                var format = property.Attributes[typeof(CellNumberDisplayFormatAttribute)] as CellNumberDisplayFormatAttribute;
                if (format != null && IsNumber(value) && format.RoundMode != RoundMode.None)
                {
                    var places = Places(column.DisplayFormat.FormatString);
                    if (places >= 0) value = NumberHelper.Round(Convert.ToDouble(value), places, format.RoundMode);
                }

                var nullValue = property.Attributes[typeof(CellNullValueAttribute)] as CellNullValueAttribute;
                if (nullValue != null && Convert.ToString(value) == nullValue.NullValue) return nullValue.DisplayText;

                var dictionary = property.Attributes[typeof(CellDictionaryAttribute)] as CellDictionaryAttribute;
                if (dictionary != null)
                {
                    var entry = GContext.Get<IClientCacheReader>().Dictionary.GetPK(dictionary.DictionaryId, Convert.ToString(value));
                    if (!entry.IsNull()) return entry.SubDicName;
                }

                var translate = property.Attributes[typeof(CellTranslateAttribute)] as CellTranslateAttribute;
                if (translate != null)
                {
                    var key = translate.KeyFields.Length == 1 ? GetRowCellValue(rowHandle, translate.KeyFields[0]) ?? value : value;
                    var name = Translate(translate, key);
                    if (name != null) return name;
                }
            }
            return base.GetCellDisplayText(column, rowHandle, value);
        }

        protected override string OnCellDisplayText(GridColumn column, int rowHandle, object value, string displayText)
        {
            PropertyDescriptor property;
            if (ImageCellCustomImage == null || !_properties.TryGetValue(column, out property)
                || property.Attributes[typeof(CellCustomImageAttribute)] == null)
                return displayText;
            var args = new ImageCellCustomImageArgs(rowHandle, column, displayText);
            ImageCellCustomImage(this, args);
            // The stand-in draws no images: a cell shows its text, with or without an image.
            return args.ImageEnum == default(OSkinManager.ImageSetEnum) && !args.ImageIsNullShowDisplay ? "" : args.DisplayText;
        }

        /// <summary>The NameField of the cached record with this id in the reader's table of TableType; null when there is none.</summary>
        private static string Translate(CellTranslateAttribute translate, object key)
        {
            var reader = GContext.Get<IClientCacheReader>();
            var table = typeof(IClientCacheReader).GetProperties()
                .Where(p => translate.TableType.IsAssignableFrom(p.PropertyType) || translate.TableType.IsInstanceOfType(p.GetValue(reader, null)))
                .Select(p => p.GetValue(reader, null)).FirstOrDefault();
            if (table == null) return null;
            int id;
            if (!int.TryParse(Convert.ToString(key), out id)) return null;
            var getPK = table.GetType().GetMethod("GetPK", new[] { typeof(int) });
            var record = getPK == null ? null : getPK.Invoke(table, new object[] { id }) as ICachePersistent;
            if (record == null || record.IsNull()) return null;
            var name = record.GetType().GetProperty(translate.NameField, BindingFlags.Public | BindingFlags.Instance);
            return name == null ? null : Convert.ToString(name.GetValue(record, null));
        }

        private static int Places(string format)
        {
            var i = (format ?? "").IndexOfAny(new[] { 'N', 'n', 'F', 'f' });
            int places;
            return i >= 0 && int.TryParse(new string(format.Skip(i + 1).TakeWhile(char.IsDigit).ToArray()), out places) ? places : -1;
        }

        private static bool IsNumber(object value)
        {
            return value is double || value is float || value is decimal;
        }
    }
}

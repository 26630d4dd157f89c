using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// The client's grid view: the columns it makes for the rows' properties take their width, font,
    /// colours and number format from the properties' column attributes; an id column shows the
    /// name its cache table (CellTranslate) or data dictionary (CellDictionary) gives it, a
    /// [CellCustomImage] column's text comes through ImageCellCustomImage, and the combination,
    /// asset unit and priority columns show only where the session uses them.
    /// </summary>
    public class OGridView : GridView
    {
        /// <summary>The name the view's column layout is kept under.</summary>
        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        /// <summary>The find box that filters this view, if any.</summary>
        public Control OFindControlView { get; set; }
        /// <summary>What the view runs to reload its data.</summary>
        public Action RefreshDataAction { get; set; }

        private readonly Dictionary<string, Func<object, string>> _translations = new Dictionary<string, Func<object, string>>();
        private readonly HashSet<string> _customImageColumns = new HashSet<string>();

        /// <summary>Selects a row; with onlyThis the others are unselected first.</summary>
        public void SelectRow(int rowHandle, bool onlyThis)
        {
            if (onlyThis) ClearSelection();
            SelectRow(rowHandle);
        }

        /// <summary>Raised for each cell of a [CellCustomImage] column before it is shown.</summary>
        public event EventHandler<ImageCellCustomImageArgs> ImageCellCustomImage;

        protected override void OnCustomColumnDisplayText(CustomColumnDisplayTextEventArgs e)
        {
            Func<object, string> translate;
            if (e.Value != null && _translations.TryGetValue(e.Column.FieldName, out translate))
                e.DisplayText = translate(e.Value);
            base.OnCustomColumnDisplayText(e);
            if (_customImageColumns.Contains(e.Column.FieldName) && ImageCellCustomImage != null)
            {
                var args = new ImageCellCustomImageArgs(e.RowHandle, e.Column, e.DisplayText);
                ImageCellCustomImage(this, args);
                e.DisplayText = !args.ImageIsNullShowDisplay && args.ImageEnum == OSkinManager.ImageSetEnum.None ? "" : args.DisplayText;
            }
        }

        /// <summary>The named field of the record an id keys in the client cache table of the given interface.</summary>
        private static string Translate(Type tableType, string field, object id)
        {
            var reader = GContext.Get<IClientCacheReader>();
            var table = typeof(IClientCacheReader).GetProperties().First(p => p.PropertyType == tableType).GetValue(reader, null);
            var record = tableType.GetMethod("GetPK", new[] { typeof(int) }).Invoke(table, new object[] { Convert.ToInt32(id) });
            var value = record.GetType().GetProperty(field).GetValue(record, null);
            return Convert.ToString(value);
        }

        /// <summary>The name of a code in a data dictionary; the code itself where the dictionary lacks it.</summary>
        private static string DictionaryName(int dictionaryNo, object code)
        {
            var entry = GContext.Get<IClientCacheReader>().Dictionary.GetPK(dictionaryNo, Convert.ToString(code));
            return entry.IsNull() ? Convert.ToString(code) : entry.SubDicName;
        }

        protected override void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
            var translate = property.Attributes[typeof(CellTranslateAttribute)] as CellTranslateAttribute;
            if (translate != null)
                _translations[property.Name] = id => Translate(translate.CacheTableType, translate.DisplayField, id);
            var dictionary = property.Attributes[typeof(CellDictionaryAttribute)] as CellDictionaryAttribute;
            if (dictionary != null)
                _translations[property.Name] = code => DictionaryName(dictionary.DictionaryNo, code);
            if (property.Attributes[typeof(CellCustomImageAttribute)] != null)
                _customImageColumns.Add(property.Name);

            var comboFloor = property.Attributes[typeof(ColumnShowSupportComboFloorAttribute)] as ColumnShowSupportComboFloorAttribute;
            if (comboFloor != null && comboFloor.CombiEnable != GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                column.Visible = false;
            if (property.Attributes[typeof(ColumnShowPriorityColumnAttribute)] != null && !PubSysParamHelper.InsPriorityEnabled)
                column.Visible = false;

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
            if (format != null)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = format.FormatString;
            }
        }
    }
}

// Stand-in for AMF.BizControlWF.GridControls.OGridView (AMF host framework): a grid view whose
// columns take width, colours, font, number format, editing and translation (a key shown as the
// named field of its cache record) from the rows' column attributes (an editable number with an
// edit format is edited in a spin editor); it shows a loading panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AMF.ThemeWF.Skin;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AMF.BizControlWF.GridControls
{
    public class OGridView : GridView
    {
        private Label _loading;

        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        public Control OFindControlView { get; set; }
        public Action RefreshDataAction { get; set; }

        protected override void OnColumnPopulated(GridColumn column, PropertyDescriptor property)
        {
            var width = property.Attributes[typeof(ColumnWidthAttribute)] as ColumnWidthAttribute;
            if (width != null) column.Width = width.Width;
            var font = property.Attributes[typeof(ColumnFontAttribute)] as ColumnFontAttribute;
            if (font != null && font.NumberFont) column.AppearanceCell.Font = new Font("Arial", 9F);
            var color = property.Attributes[typeof(ColumnColorAttribute)] as ColumnColorAttribute;
            if (color != null && color.HasColors)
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
            var editor = property.Attributes[typeof(ColumnEditorAttribute)] as ColumnEditorAttribute;
            column.OptionsColumn.AllowEdit = editor != null && editor.Editable && !property.IsReadOnly;
            var editFormat = property.Attributes[typeof(CellNumberEditFormatAttribute)] as CellNumberEditFormatAttribute;
            if (column.OptionsColumn.AllowEdit && editFormat != null)
            {
                var spin = new RepositoryItemSpinEdit();
                spin.EditFormat.FormatType = FormatType.Numeric;
                spin.EditFormat.FormatString = editFormat.FormatString;
                column.ColumnEdit = spin;
            }
            var translate = property.Attributes[typeof(CellTranslateAttribute)] as CellTranslateAttribute;
            if (translate != null)
                CustomColumnDisplayText += (s, e) =>
                {
                    if (e.Column == column && e.Value != null) e.DisplayText = Convert.ToString(Translate(translate, e.Value));
                };
        }

        /// <summary>The named field of the cache record with the key (GetPK of the cache table in the context).</summary>
        private static object Translate(CellTranslateAttribute translate, object key)
        {
            var reader = AMF.GlobalContext.GContext.Get<AMF.Cache.IClientCacheReader>();
            foreach (var table in typeof(AMF.Cache.IClientCacheReader).GetProperties())
            {
                if (table.PropertyType != translate.CacheTableType) continue;
                var getPK = table.PropertyType.GetMethod("GetPK", new[] { key.GetType() });
                var record = getPK == null ? null : getPK.Invoke(table.GetValue(reader, null), new[] { key });
                var field = record == null ? null : record.GetType().GetProperty(translate.FieldName);
                return field == null ? key : field.GetValue(record, null);
            }
            return key;
        }

        /// <summary>Selects a row, scrolling it into view when makeVisible.</summary>
        public void SelectRow(int rowHandle, bool makeVisible)
        {
            SelectRow(rowHandle);
            if (makeVisible && rowHandle >= 0 && rowHandle < TopRowIndex) TopRowIndex = rowHandle;
        }

        public void ShowLoadingPanel()
        {
            var grid = GridControl;
            if (grid == null) return;
            if (_loading == null)
            {
                _loading = new Label { Text = "加载中...", AutoSize = false, Size = new Size(120, 30), TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
                grid.Controls.Add(_loading);
            }
            _loading.Location = new Point((grid.Width - _loading.Width) / 2, (grid.Height - _loading.Height) / 2);
            _loading.Visible = true;
            _loading.BringToFront();
        }

        public void HideLoadingPanel()
        {
            if (_loading != null) _loading.Visible = false;
        }
    }
}

/*
 * Shows a dictionary name in place of a column's stored code. SetColumn fills in any default
 * alignments, switches filtering and sorting to display text, and hooks the view's
 * CustomColumnDisplayText. The handler looks up the value's string under _dictionaryNo in the
 * client cache obtained from GContext, then shows SubDicName. The view is kept in _view so that
 * UnSetColumn can detach from the same view later.
 */
using AMF.Cache;
using AMF.Common;
using AMF.GlobalContext;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace O.FundGroupCommon
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutCellDictionaryAttribute : ColumnAppearanceAttribute
    {
        private int _dictionaryNo;
        private string[] _excludes;
        private string[] _includes;
        private ColumnView _view;

        public LayoutCellDictionaryAttribute(int dictionaryNo, string[] excludes = null, string[] includes = null)
        {
            _dictionaryNo = dictionaryNo;
            _excludes = excludes;
            _includes = includes;
        }

        public override void SetColumn()
        {
            // Only alignments still at Default are replaced: Near horizontally and Center
            // vertically, for both cell and header. Values already set on the column are kept.
            if (Column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default)
            {
                Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (Column.AppearanceCell.TextOptions.VAlignment == VertAlignment.Default)
            {
                Column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                Column.AppearanceCell.Options.UseTextOptions = true;
            }
            if (Column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Default)
            {
                Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            if (Column.AppearanceHeader.TextOptions.VAlignment == VertAlignment.Default)
            {
                Column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                Column.AppearanceHeader.Options.UseTextOptions = true;
            }
            // Detaching from any previously saved view before subscribing keeps repeated SetColumn
            // calls from adding the handler twice.
            UnSetColumn();
            _view = Column.View;
            // Filtering and sorting use the display text, so they follow the dictionary names
            // rather than the raw codes.
            Column.FilterMode = ColumnFilterMode.DisplayText;
            Column.SortMode = ColumnSortMode.DisplayText;
            _view.CustomColumnDisplayText += CustomColumnDisplayText;
        }

        private void CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The view raises this event for every column, so any other column returns at once.
            if (!EqualsColumn(e.Column))
                return;
            try
            {
                if (e.Value == null)
                {
                    // A null value blanks only data rows (non-negative handles). Other row handles
                    // keep their text.
                    if (e.RowHandle >= 0)
                        e.DisplayText = string.Empty;
                }
                else
                {
                    IClientCacheReader clientCacheReader = GContext.Get<IClientCacheReader>();
                    IDictionaryCache byPk = clientCacheReader.Dictionary.GetPK(_dictionaryNo, e.Value.ToString(), false);
                    // If no entry is found, or the entry is null, the display text is left
                    // unchanged.
                    if (byPk != null && !byPk.IsNull())
                        e.DisplayText = byPk.SubDicName;
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the dictionary number, column caption and field
                // name, so the failing column can be identified.
                throw new OException(string.Format("词典表[编号:{0}][显示列名:{1}][列名:{2}]。加载显示值出错", _dictionaryNo, Column.Caption, Column.FieldName), ex, false);
            }
        }

        public override void UnSetColumn()
        {
            if (_view == null)
                return;
            _view.CustomColumnDisplayText -= CustomColumnDisplayText;
        }
    }
}

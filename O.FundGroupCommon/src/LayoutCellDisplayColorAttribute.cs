/*
 * Colors a layout-view cell's text by comparing the cell's numeric value with a reference value.
 * The reference is read from another property of the same row, named by _propertyName. When no
 * name is given, the reference is _compareValue. A greater value takes the more-than color, a
 * smaller one the less-than color, and an equal one the equal color. These colors are resolved
 * from skin enum members. SetColumn hooks CustomFieldValueStyle, but only when the column's view
 * is an OLayoutView, and UnSetColumn detaches it. Sentinel numbers, such as NaN, the infinities
 * and type extremes, and any exception all give the general font color.
 */
using AMF.BaseControlWF;
using AMF.ThemeWF.Skin;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using System;
using System.Drawing;
using System.Reflection;

namespace O.FundGroupCommon
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LayoutCellDisplayColorAttribute : ColumnAppearanceAttribute
    {
        /// <summary>
        /// Fallback reference. Nothing in this class assigns it, so it stays 0.
        /// </summary>
        private decimal _compareValue;
        private OLayoutView _view;
        private string _propertyName;
        private Color _moreThanColor;
        private Color _lessThanColor;
        private Color _equalColor;
        private OSkinManager.ColorSetEnum _moreThanColorSet;
        private OSkinManager.ColorSetEnum _lessThanColorSet;
        private OSkinManager.ColorSetEnum _equalColorSet;
        /// <summary>
        /// Set after the first cell styled here, so the view is invalidated once per attribute
        /// instance rather than on every cell.
        /// </summary>
        private bool _invalidated;

        private OSkinManager.ColorSetEnum _moreThanColorEnum
        {
            get
            {
                return _moreThanColorSet;
            }
            set
            {
                _moreThanColorSet = value;
            }
        }

        private OSkinManager.ColorSetEnum _lessThanColorEnum
        {
            get
            {
                return _lessThanColorSet;
            }
            set
            {
                _lessThanColorSet = value;
            }
        }

        private OSkinManager.ColorSetEnum _equalColorEnum
        {
            get
            {
                return _equalColorSet;
            }
            set
            {
                _equalColorSet = value;
            }
        }

        public LayoutCellDisplayColorAttribute(string propertyName, OSkinManager.ColorSetEnum moreThanColor = OSkinManager.ColorSetEnum.回归印象_表格内字体_上涨, OSkinManager.ColorSetEnum lessThanColor = OSkinManager.ColorSetEnum.回归印象_表格内字体_下跌, OSkinManager.ColorSetEnum equalColor = OSkinManager.ColorSetEnum.回归印象_表格内字体_常规)
        {
            _propertyName = string.Empty;
            _propertyName = propertyName;
            // The enum members are stored so ComparedColor can resolve the colors again later.
            _moreThanColorEnum = moreThanColor;
            _lessThanColorEnum = lessThanColor;
            _equalColorEnum = equalColor;
            // The colors are resolved once at construction. ComparedColor must be called to pick
            // up changed skin colors.
            _moreThanColor = OSkinManager.ColorAdapter.GetColorByEnums(moreThanColor);
            _lessThanColor = OSkinManager.ColorAdapter.GetColorByEnums(lessThanColor);
            _equalColor = OSkinManager.ColorAdapter.GetColorByEnums(equalColor);
        }

        /// <summary>
        /// Re-resolves the three colors from the stored enum members, for example after the skin
        /// colors have changed.
        /// </summary>
        public void ComparedColor()
        {
            _moreThanColor = OSkinManager.ColorAdapter.GetColorByEnums(_moreThanColorEnum);
            _lessThanColor = OSkinManager.ColorAdapter.GetColorByEnums(_lessThanColorEnum);
            _equalColor = OSkinManager.ColorAdapter.GetColorByEnums(_equalColorEnum);
        }

        public override void SetColumn()
        {
            UnSetColumn();
            // For any other view type no handler is attached, so the column keeps its normal
            // colors.
            _view = Column.View as OLayoutView;
            if (_view == null)
                return;
            _view.CustomFieldValueStyle += CustomFieldValueStyle;
        }

        private void CustomFieldValueStyle(object sender, LayoutViewFieldValueStyleEventArgs e)
        {
            // The event fires for every field, so any other column is skipped.
            if (!EqualsColumn(e.Column))
                return;
            Color fontgeneral = OSkinManager.ColorAdapter.字体_常规;
            try
            {
                decimal compareValue = new Decimal(0);
                // If there is no row object, the method returns inside the try block. Nothing is
                // styled and the one-time invalidate is skipped.
                object row = e.Column.View.GetRow(e.RowHandle);
                if (row == null)
                    return;

                if (!string.IsNullOrWhiteSpace(_propertyName))
                {
                    // The reference property is looked up on the declaring type of the decorated
                    // property, so it must be a public property of that class. If it is missing,
                    // ForeColor becomes the general color, but the comparison below still runs
                    // against 0 and may overwrite it.
                    PropertyInfo propertyInfo = PropertyInfo.DeclaringType.GetProperty(_propertyName);
                    if (propertyInfo == null)
                    {
                        e.Appearance.ForeColor = fontgeneral;
                    }
                    else
                    {
                        object compareObj = propertyInfo.GetValue(row, null);
                        if (compareObj is double)
                        {
                            // A sentinel reference makes the cell general-colored and ends
                            // styling. Double.Equals treats NaN as equal to NaN, so the NaN test
                            // works.
                            if (compareObj.Equals(double.NaN) || compareObj.Equals(double.NegativeInfinity) || (compareObj.Equals(double.PositiveInfinity) || compareObj.Equals(double.MaxValue)) || compareObj.Equals(double.MinValue))
                            {
                                e.Appearance.ForeColor = fontgeneral;
                                return;
                            }
                        }
                        if (compareObj is float && (float)compareObj == float.MinValue)
                        {
                            e.Appearance.ForeColor = fontgeneral;
                            return;
                        }
                        if (compareObj is int && (int)compareObj == int.MinValue)
                        {
                            e.Appearance.ForeColor = fontgeneral;
                            return;
                        }
                        if (compareObj is long && (long)compareObj == long.MinValue)
                        {
                            e.Appearance.ForeColor = fontgeneral;
                            return;
                        }
                        // A null reference leaves compareValue at 0. A string that does not parse
                        // falls back to _compareValue. Any other type goes through
                        // Convert.ChangeType, and a failure there is caught below.
                        if (compareObj != null)
                        {
                            if (compareObj is string)
                            {
                                if (!decimal.TryParse(compareObj.ToString(), out compareValue))
                                    compareValue = _compareValue;
                            }
                            else
                                compareValue = (decimal)Convert.ChangeType(compareObj, typeof(decimal));
                        }
                    }
                }
                else
                    compareValue = _compareValue;
                // The same sentinel checks apply to the cell's own value. A null cell value leaves
                // ForeColor unchanged.
                object cellValue = PropertyInfo.GetValue(row, null);
                if (cellValue is double && (cellValue.Equals(double.NaN) || cellValue.Equals(double.NegativeInfinity) || (cellValue.Equals(double.PositiveInfinity) || cellValue.Equals(double.MaxValue)) || cellValue.Equals(double.MinValue)))
                    e.Appearance.ForeColor = fontgeneral;
                else if (cellValue is float && (float)cellValue == float.MinValue)
                    e.Appearance.ForeColor = fontgeneral;
                else if (cellValue is int && (int)cellValue == int.MinValue)
                    e.Appearance.ForeColor = fontgeneral;
                else if (cellValue is long && (long)cellValue == long.MinValue)
                    e.Appearance.ForeColor = fontgeneral;
                else if (cellValue != null)
                {
                    decimal value = new Decimal(0);
                    if (cellValue is string)
                    {
                        // Unparsable text leaves the cell's ForeColor as it is. This return also
                        // skips the Invalidate below.
                        if (!decimal.TryParse(cellValue.ToString(), out value))
                            return;
                    }
                    else
                        value = (decimal)Convert.ChangeType(cellValue, typeof(decimal));
                    // Example: a cell value of 1.5 against a reference of 1.2 gives
                    // _moreThanColor. A value of -0.3 against 0 gives _lessThanColor, and 2
                    // against 2 gives _equalColor.
                    if (value > compareValue)
                        e.Appearance.ForeColor = _moreThanColor;
                    else if (value < compareValue)
                        e.Appearance.ForeColor = _lessThanColor;
                    else
                        e.Appearance.ForeColor = _equalColor;
                }
            }
            catch (Exception)
            {
                // Any failure, such as a conversion or reflection error, gives the general color.
                // The one-time invalidate still runs.
                e.Appearance.ForeColor = fontgeneral;
            }
            // The view is redrawn once, after the first cell styled here.
            if (!_invalidated)
            {
                _invalidated = true;
                Column.View.Invalidate();
            }
        }

        private void RowCellDefaultAlignment(int rowHandle, GridColumn column, HorzAlignment currentAlignment)
        {
        }

        public override void UnSetColumn()
        {
            if (_view == null)
                return;
            _view.CustomFieldValueStyle -= CustomFieldValueStyle;
        }
    }
}

using System;
using System.Reflection;
using DevExpress.XtraGrid.Columns;

namespace O.BizControl.GridControls
{
    /// <summary>
    /// An appearance that a grid column takes from the property it shows: OGridView binds it to the
    /// column it makes for the property (Column, PropertyInfo) and calls SetColumn, where the
    /// attribute hooks the column's view.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ColumnAppearanceAttribute : Attribute
    {
        /// <summary>The column that shows the property.</summary>
        public GridColumn Column { get; private set; }

        /// <summary>The property the column shows.</summary>
        public PropertyInfo PropertyInfo { get; private set; }

        /// <summary>Binds the attribute to the column made for its property, then sets the column.</summary>
        public void Bind(GridColumn column, PropertyInfo propertyInfo)
        {
            Column = column;
            PropertyInfo = propertyInfo;
            SetColumn();
        }

        /// <summary>Hooks the bound column's view.</summary>
        public abstract void SetColumn();

        /// <summary>Unhooks what SetColumn hooked.</summary>
        public abstract void UnSetColumn();

        /// <summary>Whether a column is the one the attribute is bound to.</summary>
        protected bool EqualsColumn(GridColumn column)
        {
            return column != null && column == Column;
        }
    }
}

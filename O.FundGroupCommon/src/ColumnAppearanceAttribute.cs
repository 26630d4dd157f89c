/*
 * Base class for property attributes that style a DevExpress layout view column. Init binds the
 * attribute to a column, and Column and PropertyInfo can only be set from within this assembly.
 * Subclasses apply their styling in SetColumn and use UnSetColumn to release anything they
 * attached. EqualsColumn lets event handlers ignore columns other than their own. Level defaults
 * to Level1.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Reflection;

namespace O.FundGroupCommon
{
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ColumnAppearanceAttribute : Attribute
    {
        private LayoutViewColumn _column;
        private PropertyInfo _propertyInfo;

        public abstract void SetColumn();

        public PropertyInfo PropertyInfo
        {
            get
            {
                return _propertyInfo;
            }
            internal set
            {
                _propertyInfo = value;
            }
        }

        public LayoutViewColumn Column
        {
            get
            {
                return _column;
            }
            internal set
            {
                _column = value;
            }
        }

        public void Init(LayoutViewColumn column)
        {
            // When the attribute is moved to a different column, UnSetColumn runs first so a
            // subclass can release hooks on the old one. The first bind, or rebinding the same
            // column, skips this step.
            if ((object)column != (object)Column && Column != null)
                UnSetColumn();
            Column = column;
        }

        public bool EqualsColumn(GridColumn column)
        {
            // Returns false while unbound, so handlers do nothing before Init has run.
            if (column == null || Column == null)
                return false;
            else
                return Column.Equals(column);
        }

        public virtual void UnSetColumn()
        {
        }

        internal virtual ColumnAppearanceAttribute.AttributeLevel Level
        {
            get
            {
                return AttributeLevel.Level1;
            }
        }

        protected ColumnAppearanceAttribute()
        {
        }

        public enum AttributeLevel
        {
            Level1 = 1,
            Level2 = 2,
            Level3 = 3,
            Level4 = 4,
            Level5 = 5,
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit (DevExpress): a spin
// editor's settings: its step and range.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _increment = 1;
        private decimal _minValue;
        private decimal _maxValue;

        public decimal Increment
        {
            get { return _increment; }
            set { _increment = value; OnPropertiesChanged(); }
        }

        /// <summary>The smallest value; with MaxValue 0 too, the range is open.</summary>
        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; OnPropertiesChanged(); }
        }

        public virtual DevExpress.Utils.HorzAlignment DefaultAlignment
        {
            get { return DevExpress.Utils.HorzAlignment.Far; }
        }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                var spin = item as RepositoryItemSpinEdit;
                if (spin == null) return;
                Increment = spin.Increment;
                MinValue = spin.MinValue;
                MaxValue = spin.MaxValue;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}

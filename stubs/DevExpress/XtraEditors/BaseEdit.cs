// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress): an editor control with its settings
// (Properties): those of the editor registered under its EditorTypeName, else its own kind's.
using System;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : System.Windows.Forms.Control
    {
        private RepositoryItem _properties;
        private BaseEditViewInfo _viewInfo;

        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        public RepositoryItem Properties
        {
            get
            {
                if (_properties == null)
                {
                    var registered = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    _properties = registered != null ? registered.CreateRepositoryItem() : CreateRepositoryItem();
                    _properties.OwnerEdit = this;
                    _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
                    OnPropertiesChanged();
                }
                return _properties;
            }
        }

        public BaseEditViewInfo ViewInfo
        {
            get
            {
                if (_viewInfo == null)
                {
                    _viewInfo = Properties.CreateViewInfo();
                    _viewInfo.OwnerEdit = this;
                }
                _viewInfo.Bounds = ClientRectangle;
                return _viewInfo;
            }
        }

        /// <summary>The settings of the editor's own kind, where none is registered under its name.</summary>
        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>Applies the settings to the control.</summary>
        protected virtual void OnPropertiesChanged()
        {
        }

        public virtual void SelectAll()
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Properties.RaiseMouseEnter(true);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Properties.RaiseMouseEnter(false);
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress): an editor's settings,
// shared by the editors (and cells) it makes; as an in-place editor of grid cells the grid edits a
// cell with a text box, checked against the item's range when it has one.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component
    {
        private int _lockUpdate;
        private bool _changedWhileLocked;
        private BaseEdit _ownerEdit;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            EditFormat = new FormatInfo();
            AllowMouseWheel = true;
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>Whether the cells it edits are read-only.</summary>
        public bool ReadOnly { get; set; }

        /// <summary>The value as the editor accepts it, or null when it refuses it.</summary>
        public virtual object Accept(object value)
        {
            return value;
        }

        public FormatInfo EditFormat { get; private set; }
        public bool AllowMouseWheel { get; set; }

        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;

        /// <summary>Raised when a setting changes (after EndUpdate when changed in a batch).</summary>
        public event EventHandler PropertiesChanged;

        /// <summary>The editor whose settings these are; null for settings shared by cells.</summary>
        public BaseEdit OwnerEdit
        {
            get { return _ownerEdit; }
            internal set
            {
                _ownerEdit = value;
                OnOwnerEditChanged();
            }
        }

        public virtual string EditorTypeName
        {
            get { return "BaseEdit"; }
        }

        public virtual BaseEditViewInfo CreateViewInfo()
        {
            return new BaseEditViewInfo(this);
        }

        public virtual BaseEditPainter CreatePainter()
        {
            return new BaseEditPainter();
        }

        public virtual BaseEdit CreateEditor()
        {
            return new BaseEdit();
        }

        /// <summary>Takes another item's settings.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                Appearance.Assign(item.Appearance);
                AllowMouseWheel = item.AllowMouseWheel;
                EditFormat.FormatType = item.EditFormat.FormatType;
                EditFormat.FormatString = item.EditFormat.FormatString;
                OnPropertiesChanged();
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>A cell's print brick: its text.</summary>
        public virtual IVisualBrick GetBrick(PrintCellHelperInfo info)
        {
            return CreateTextBrick(info);
        }

        protected ITextBrick CreateTextBrick(PrintCellHelperInfo info)
        {
            return new TextBrick { Text = info.DisplayText };
        }

        protected virtual void OnOwnerEditChanged()
        {
        }

        protected void BeginUpdate()
        {
            _lockUpdate++;
        }

        protected void EndUpdate()
        {
            if (_lockUpdate > 0 && --_lockUpdate == 0 && _changedWhileLocked)
            {
                _changedWhileLocked = false;
                OnPropertiesChanged();
            }
        }

        protected void OnPropertiesChanged()
        {
            if (_lockUpdate > 0)
            {
                _changedWhileLocked = true;
                return;
            }
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Raised by the editor showing these settings as the mouse enters or leaves it.</summary>
        internal void RaiseMouseEnter(bool enter)
        {
            var handler = enter ? MouseEnter : MouseLeave;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}

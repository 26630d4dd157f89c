/*
 * Spin editor for grid cells, registered under the name "CustomSpinEdit". It pairs the
 * ORepositoryItemSpinEdit settings item with the CustomEdit control. Registration runs from the
 * static constructor of either type, whichever is touched first. The item sets a skin background
 * colour, turns off mouse-wheel changes, and carries a UseDefaultMode flag that Assign copies. The
 * control selects all text on entry and on the first click after entry, and maps the Left and
 * Right arrows to spin down and spin up.
 */
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.KeyboardHandler;
using DevExpress.Utils.Drawing;
using AMF.ThemeWF.Skin;

namespace O.FundGroupCommon
{
    public class ORepositoryItemSpinEdit : RepositoryItemSpinEdit
    {
        public const string CustomEditName = "CustomSpinEdit";
        private bool useDefaultMode = true;

        static ORepositoryItemSpinEdit()
        {
            
            RegisterCustomEdit();
        }

        public ORepositoryItemSpinEdit()
            : base()
        {
            
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
            this.AllowMouseWheel = false;
        }

        public void SetColor()
        {
            this.Appearance.BackColor = OSkinManager.ColorAdapter.数据网格_奇数行_背景_正常;
        }

        public override DevExpress.Utils.HorzAlignment DefaultAlignment
        {
            get
            {
                return base.DefaultAlignment;
            }
        }

        protected override void OnOwnerEditChanged()
        {
            base.OnOwnerEditChanged();
        }

        public override DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            return base.CreateEditor();
        }

        public override string EditorTypeName
        {
            get { return ORepositoryItemSpinEdit.CustomEditName; }
        }

        /// <summary>
        /// Adds an entry to the default editor registry that links the name to CustomEdit, this
        /// item type, BaseSpinEditViewInfo and a ButtonEditPainter.
        /// </summary>
        public static void RegisterCustomEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(ORepositoryItemSpinEdit.CustomEditName, typeof(CustomEdit),
              typeof(ORepositoryItemSpinEdit), typeof(DevExpress.XtraEditors.ViewInfo.BaseSpinEditViewInfo),
              new ButtonEditPainter(), true));
        }


        public bool UseDefaultMode
        {
            get { return useDefaultMode; }
            set
            {
                // OnPropertiesChanged is raised only on a real change, so setting the same value
                // sends no notification.
                if (useDefaultMode != value)
                {
                    useDefaultMode = value;
                    OnPropertiesChanged();
                }
            }
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate bracket the copy so the changes are batched. The finally
            // block also runs on the early return below.
            BeginUpdate();
            try
            {
                base.Assign(item);
                ORepositoryItemSpinEdit ce = item as ORepositoryItemSpinEdit;

                // Clears the edit format type on this item before copying the mode.
                this.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
                // A source that is not an ORepositoryItemSpinEdit leaves this item's own mode
                // unchanged.
                if (ce == null) return;
                useDefaultMode = ce.UseDefaultMode;
            }
            finally
            { EndUpdate(); }
        }
    }

    public class CustomEdit : SpinEdit
    {
        /// <summary>
        /// These three flags track focus entry so that the first click after entering selects all
        /// text once.
        /// </summary>
        bool isSelected = false;
        bool isEnter = false;
        bool isEnterByKeys = false;

        static CustomEdit()
        {
            
            ORepositoryItemSpinEdit.RegisterCustomEdit();
        }

        public CustomEdit()
            : base()
        {
            
        }

        protected override void OnClick(EventArgs e)
        {
            // Only the first click after entry selects all. The flags are then cleared, so later
            // clicks behave normally.
            if (isEnter && !isSelected)
            {
                this.ViewInfo.OwnerEdit.SelectAll();
                isEnter = false;
                isSelected = true;
            }
            base.OnClick(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Right and Left change the value and return true, so base key processing never
                // sees them.
                case Keys.Right:
                    this.OnPressSpinUp();
                    return true;
                case Keys.Left:
                    this.OnPressSpinDown();
                    return true;
                case Keys.Up:
                // Up and Down mark the next entry as keyboard-driven, then fall through to normal
                // handling.
                case Keys.Down:
                    isEnterByKeys = true;
                    break;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            isEnter = true;
            this.ViewInfo.OwnerEdit.SelectAll();
            // After keyboard entry the text already counts as selected, so a later click does not
            // select it again. After any other entry, the next click selects all.
            if (isEnterByKeys)
            {
                isSelected = true;
                isEnterByKeys = false;
            }
            else
                isSelected = false;
        }

        public override string EditorTypeName
        {
            get { return ORepositoryItemSpinEdit.CustomEditName; }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new ORepositoryItemSpinEdit Properties
        {
            // Returns null if the underlying properties are not an ORepositoryItemSpinEdit.
            get { return base.Properties as ORepositoryItemSpinEdit; }
        }
    }
}

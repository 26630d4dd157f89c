// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo (DevExpress): an editor's layout and state as its painter draws it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
            PaintAppearance = new AppearanceObject();
            if (item != null) PaintAppearance.Assign(item.Appearance);
            DefaultTextOptions = new TextOptions();
            DisplayText = "";
        }

        public RepositoryItem Item { get; private set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject PaintAppearance { get; set; }
        public TextOptions DefaultTextOptions { get; private set; }
        public string DisplayText { get; set; }
        public object EditValue { get; set; }
        /// <summary>The editor the view info belongs to, or null when it draws a cell.</summary>
        public BaseEdit OwnerEdit { get; set; }

        /// <summary>The mouse position over the editor's control (its owner's client coordinates).</summary>
        public Point MousePosition
        {
            get { return OwnerEdit == null ? Control.MousePosition : OwnerEdit.PointToClient(Control.MousePosition); }
        }

        public MouseButtons MouseButtons
        {
            get { return Control.MouseButtons; }
        }

        /// <summary>Moves the bounds.</summary>
        public virtual void Offset(int x, int y)
        {
            var bounds = Bounds;
            bounds.Offset(x, y);
            Bounds = bounds;
        }
    }
}

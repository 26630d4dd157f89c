// Stand-in for DevExpress.XtraEditors.Drawing.BaseEditPainter (DevExpress): draws an editor: its background and display text.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            var appearance = info.ViewInfo.PaintAppearance;
            if (!appearance.BackColor.IsEmpty) appearance.FillRectangle(info.Cache, info.Bounds);
            appearance.DrawString(info.Cache, info.ViewInfo.DisplayText, info.Bounds, appearance.GetStringFormat(appearance.TextOptions));
        }
    }
}

/*
 * Extends the DevExpress control graphics arguments with one private repository item field and
 * adds no members that read or write it.
 */
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Gesture.Extenders;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraGrid.Registrator;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.Utils.Frames;

namespace O.BizControl.Common
{
    public class OControlGraphicsInfoArgs : ControlGraphicsInfoArgs
    {
        /// <summary>
        /// Private and never assigned here, so it stays null on every instance.
        /// </summary>
        RepositoryItem _item;
    }


}

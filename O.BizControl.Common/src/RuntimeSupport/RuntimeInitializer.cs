/*
 * Declares an internal class whose static constructor, instance constructor and static Initialize
 * method all have empty bodies and are marked NoInlining, so each call stays a real call.
 */
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Frames;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Gesture.Extenders;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Registrator;
namespace RuntimeSupport {
    internal class RuntimeInitializer {
        /// <summary>
        /// Defaults to false.
        /// </summary>
        static bool initialized;
        /// <summary>
        /// Because the class declares an explicit static constructor, calling this method or
        /// creating an instance first runs that constructor, once per application domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal void Initialize() {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeInitializer() {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeInitializer() {
        }
    }
}

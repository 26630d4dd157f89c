/*
 * Holds one shared static map from strings to integers in an internal class in the global
 * namespace.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;
using System.Runtime.CompilerServices;
using HSUCF.Controls;
using RuntimeSupport;




using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.Utils.Frames;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Layout.Handler;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Registrator;
using DevExpress.XtraLayout.Customization;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Gesture;
using DevExpress.Utils.Gesture.Extenders;
using DevExpress.XtraEditors.Filtering;
using System.Windows.Forms;

using System.Collections.Generic;

using AMF.BizControlWF.GridControls;

internal class StringSwitchTable {
    /// <summary>
    /// Declared without an initializer, so it is null until assigned, and any code in the assembly
    /// can replace it. The indexer throws KeyNotFoundException for an absent key and
    /// ArgumentNullException for a null key, and the default comparer is ordinal and
    /// case-sensitive, so "Abc" and "abc" are distinct keys.
    /// </summary>
    internal static Dictionary<string, int> Lookup;
}

/*
 * Replaces the DevExpress print preview for a printable component with one whose main toolbar
 * gains fax, fax-setting and export buttons. Each ShowPreview variant builds a print tool over the
 * component's link and hides the third bar. It then appends two fax images to the toolbar image
 * collection and adds the buttons, which find those images by counting back from the end. The
 * owner window passed in is kept in _owner so the fax dialogs open over it. OLinkPrintTool adds a
 * modal, topmost preview path gated on BeforeShowPreview.
 */
using DevExpress.Utils; 
using DevExpress.XtraBars; 
using DevExpress.XtraPrinting; 
using DevExpress.XtraPrinting.Preview; 
using DevExpress.XtraRichEdit; 
using System; 
using System.Collections.Generic; 
using System.Drawing; 
using System.Windows.Forms; 
using O.BizControl.Fax; 
using O.Common.GlobalContext; 
using O.Common.Skin; 
namespace O.BizControl.Print {
 /// <summary> /// 重写Preivew界面// 打印界面 /// </summary> 
 public class OComponentPrinter : DevExpress.XtraPrinting.ComponentPrinter { 
  /// <summary>
  /// Image index for the export button when the toolbar has an image collection.
  /// </summary>
  private const int CNS_SAVEPICINDEX = 24;
  /// <summary> /// owner /// </summary> 
  private System.Windows.Forms.IWin32Window _owner = null; 
  /// <summary> /// 删除不需要的按钮 /// </summary> 
  PrintingSystemCommand[] commonArray = new PrintingSystemCommand[] { PrintingSystemCommand.Search, PrintingSystemCommand.ZoomTrackBar, PrintingSystemCommand.AutoCalculateScale, PrintingSystemCommand.Exit }; 
  /// <summary> /// 要移除的按钮 /// </summary> 
  private List<BarItemLink> barLink = new List<BarItemLink>(); 
  /// <summary>有参构造</summary> 
  /// <param name="component">控件对象</param> /// <param name="printingSystem">打印系统类 BarManager</param> 
  public OComponentPrinter(IPrintable component, PrintingSystemBase printingSystem) : base(component, printingSystem) { } 
  /// <summary>移除按钮和添加自定义按钮</summary> 
  /// <param name="toolBar">Bar</param> 
  private void AddButton(PreviewBar toolBar) { 
   // Finds the Print link, which the new buttons are inserted before, and collects the scale, zoom
   // and exit links into barLink. A null bar leaves the toolbar unchanged, and without a Print
   // link nothing is added.
   if (toolBar != null) { 
    ImageCollection imageCollection = toolBar.Manager.Images as ImageCollection; 
    BarItemLink printLink = null; 
    foreach (BarItemLink link in toolBar.ItemLinks) { 
     if (!(link.Item is PrintPreviewBarItem)) continue; 
     PrintPreviewBarItem previewBarItem = link.Item as PrintPreviewBarItem; 
     switch (previewBarItem.Command) {
      case PrintingSystemCommand.Print: 
       printLink = link; 
       break; 
      case PrintingSystemCommand.AutoCalculateScale: 
       barLink.Add(link); 
       break; 
      case PrintingSystemCommand.ZoomTrackBar: 
       barLink.Add(link); 
       break; 
      case PrintingSystemCommand.Exit: 
       barLink.Add(link); 
       break; 
     } 
    } 
    if (printLink != null) { 
     PrintPreviewBarItem faxBarItem = new PrintPreviewBarItem("传真", PrintingSystemCommand.None); 
     // AddItemImage has just appended the fax and fax-setting images, so Count - 2 and Count - 1
     // point at them; with no image collection both buttons use image 0.
     faxBarItem.ImageIndex = (imageCollection == null) ? 0 : imageCollection.Images.Count - 2; 
     faxBarItem.Description = "传真"; 
     faxBarItem.ItemClick += fax_ItemClick; 
     PrintPreviewBarItem setFaxBarItem = new PrintPreviewBarItem("设置传真机", PrintingSystemCommand.None); 
     setFaxBarItem.ImageIndex = (imageCollection == null) ? 0 : imageCollection.Images.Count - 2 + 1; 
     setFaxBarItem.Description = "设置传真机"; setFaxBarItem.Appearance.BackColor = Color.FromArgb(221, 221, 221);
     setFaxBarItem.ItemClick += qfax_ItemClick; 
     PrintPreviewBarItem exportBarItem = new PrintPreviewBarItem("导出", PrintingSystemCommand.None); 
     exportBarItem.ImageIndex = (imageCollection == null) ? 0 : CNS_SAVEPICINDEX; 
     exportBarItem.Description = "导出"; 
     exportBarItem.Appearance.BackColor = Color.FromArgb(221, 221, 221); 
     exportBarItem.ItemClick += Export_ItemClick; 
     // Each insert goes before Print, leaving the order fax, fax settings, export, Print.
     toolBar.InsertItem(printLink, faxBarItem); 
     toolBar.InsertItem(printLink, setFaxBarItem); 
     toolBar.InsertItem(printLink, exportBarItem);
     toolBar.Appearance.BackColor = Color.FromArgb(255, 255, 255);
    } 
   }
  } 
  /// <summary>导出</summary> 
  /// <param name="sender"></param> 
  /// <param name="e"></param> 
  void Export_ItemClick(object sender, ItemClickEventArgs e) { 
   // Export acts only when the printed component is a RichEditControl; for other components the
   // click does nothing.
   RichEditControl orec = base.Component as RichEditControl; 
   if (orec != null) { 
    orec.SaveDocumentAs();
   }
  } 
  /// <summary>移除不需要的按钮</summary> 
  private void DeleteRedundantBtn(PreviewBar previewBar) {
   try { 
    // Every collected link is removed; a failure is rethrown wrapped in OException with the
    // original as inner exception.
    if (barLink != null && barLink.Count > 0) { 
     foreach (var item in barLink) { 
      if (item != null) { 
       previewBar.RemoveLink(item);
      } 
     }
    } 
   } catch (Exception ex) { 
    throw new Common.Public.OException("删除工具栏出错", ex, true);
   }
  } 
  /// <summary>传真</summary> 
  /// <param name="sender"></param> 
  /// <param name="e"></param> 
  void fax_ItemClick(object sender, ItemClickEventArgs e) { 
   string path;
   // With no configured document folder the PDF goes under ConfigPath\Fax\<business date>;
   // otherwise it goes under DocPath\Fax\<business date>. The folder is created on demand.
   if (string.IsNullOrWhiteSpace(FaxConfig.Instance.FaxTaskConfig.DocPath)) {
    path = System.IO.Path.Combine(GContext.Get<IAppPath>().ConfigPath, string.Format("Fax\\{0}", GContext.Get<IAppSession>().BizDate.BusinessDate));
   } else {
    path = System.IO.Path.Combine(FaxConfig.Instance.FaxTaskConfig.DocPath + "\\Fax", GContext.Get<IAppSession>().BizDate.BusinessDate.ToString());
   }
   if (!System.IO.Directory.Exists(path)) {
    System.IO.Directory.CreateDirectory(path);
   }
   // The file is named by the time of day, e.g. 143005.pdf. The document is exported to it before
   // the fax number dialog receives both the full path and the name.
   string fileName = System.DateTime.Now.ToString("HHmmss") + ".pdf";
   string faxFileName = System.IO.Path.Combine(path, fileName);
   this.Export(ExportTarget.Pdf, faxFileName);
   FaxNoChoose fnc = new FaxNoChoose(faxFileName, fileName);
   try {
    if (fnc.ShowDialog(_owner) == System.Windows.Forms.DialogResult.OK) { }
   } finally {
    // The dialog is disposed whatever it returns or throws.
    if (fnc != null) fnc.Dispose();
   }
  } 
  /// <summary>传真设置</summary> 
  /// <param name="sender"></param> 
  /// <param name="e"></param> 
  void qfax_ItemClick(object sender, ItemClickEventArgs e) { 
   using (FaxNoConfig faxconfig = new FaxNoConfig()) {
    // Fax settings are persisted only when the dialog closes with OK.
    if (faxconfig.ShowDialog(_owner) == System.Windows.Forms.DialogResult.OK) {
     FaxConfig.Instance.Save();
    }
   }
  } 
  /// <summary>重写该方法添加自定义按钮</summary> 
  /// <param name="owner"></param> /// <param name="lookAndFeel"></param> /// <param name="onload"></param> /// <param name="state"></param> /// <returns></returns> 
  public System.Windows.Forms.Form ShowPreviewDialog(System.Windows.Forms.IWin32Window owner, object lookAndFeel, Action<object> onload, object state) { 
   // Stored so later fax clicks open their dialogs over this owner.
   _owner = owner; 
   DevExpress.LookAndFeel.UserLookAndFeel ulf = lookAndFeel as DevExpress.LookAndFeel.UserLookAndFeel; 
   OLinkPrintTool tool = new OLinkPrintTool(base.Link);
   // Bars[2] is hidden and Bars[0] is the one customized; AddItemImage must run before AddButton
   // because AddButton indexes the images it appends.
   tool.PreviewForm.PrintBarManager.Bars[2].Visible = false;
   AddItemImage(tool.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   AddButton(tool.PreviewForm.PrintBarManager.Bars[0] as PreviewBar); 
   PrintingSystemBase.SetCommandVisibility(commonArray, CommandVisibility.None); 
   // Only a UserLookAndFeel is changed, and it is forced to the dark skin before the preview
   // opens.
   if (lookAndFeel != null && ulf != null) { 
    ulf.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin; 
    ulf.SkinName = "DevExpress Dark Style"; 
    ulf.SetSkinStyle(ulf.SkinName);
   }
   // onload is called with state when the form loads, so it must not be null.
   tool.PreviewForm.Load += delegate(object sender, EventArgs e) { 
    onload(state);
   }; 
   tool.PreviewForm.TopMost = true; 
   // The preview is modal; the form is returned after it closes.
   tool.ShowPreviewDialog(owner, ulf); 
   return tool.PreviewForm;
  } 
  /// <summary>重写该方法添加自定义按钮</summary> 
  public System.Windows.Forms.Form ShowPreviewDialog(System.Windows.Forms.IWin32Window owner, object lookAndFeel) { 
   // This overload neither hides commands nor changes the skin. Because of the direct cast,
   // lookAndFeel must be null or a UserLookAndFeel.
   _owner = owner;
   OLinkPrintTool pt = new OLinkPrintTool(base.Link); 
   pt.PreviewForm.PrintBarManager.Bars[2].Visible = false; 
   AddItemImage(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   AddButton(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar); 
   pt.ShowPreviewDialog(owner, (DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel); 
   return pt.PreviewForm;
  } 
  /// <summary>重写该方法添加自定义按钮</summary> 
  public override System.Windows.Forms.Form ShowPreview(object lookAndFeel) {
   DevExpress.LookAndFeel.UserLookAndFeel ulf = lookAndFeel as DevExpress.LookAndFeel.UserLookAndFeel;
   // Uses the plain LinkPrintTool and the non-modal ShowPreview, so the form is returned while
   // still open.
   DevExpress.XtraPrinting.Links.LinkPrintTool pt = new DevExpress.XtraPrinting.Links.LinkPrintTool(base.Link);
   pt.PreviewForm.PrintBarManager.Bars[2].Visible = false;
   AddItemImage(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   AddButton(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   PrintingSystemBase.SetCommandVisibility(commonArray, CommandVisibility.None);
   if (lookAndFeel != null && ulf != null) {
    ulf.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
    ulf.SkinName = "DevExpress Dark Style";
    ulf.SetSkinStyle(ulf.SkinName);
   }
   pt.ShowPreview(ulf);
   return pt.PreviewForm;
  }
  /// <summary>重写该方法添加自定义按钮</summary>
  public override System.Windows.Forms.Form ShowPreview(System.Windows.Forms.IWin32Window owner, object lookAndFeel) {
   // Same as the overload above but shown over owner, without command hiding or skin changes;
   // lookAndFeel must be null or a UserLookAndFeel.
   _owner = owner;
   DevExpress.XtraPrinting.Links.LinkPrintTool pt = new DevExpress.XtraPrinting.Links.LinkPrintTool(base.Link);
   pt.PreviewForm.PrintBarManager.Bars[2].Visible = false;
   AddItemImage(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   AddButton(pt.PreviewForm.PrintBarManager.Bars[0] as PreviewBar);
   pt.ShowPreview(owner, (DevExpress.LookAndFeel.UserLookAndFeel)lookAndFeel);
   return pt.PreviewForm;
  }
  void AddItemImage(PreviewBar previewBar) {
   // Each call appends both images to the end of the bar manager's collection. Nothing is added
   // when there is no bar or the images are not an ImageCollection.
   if (previewBar != null) {
    ImageCollection imageCollection = previewBar.Manager.Images as ImageCollection;
    if (imageCollection != null) {
     imageCollection.Images.Add(OSkinManager.ImagePools.传真);
     imageCollection.Images.Add(OSkinManager.ImagePools.传真设置);
    }
   }
  }
  internal enum ImageName {
   Fax,
   FaxSetting
  }
 } 
 /// <summary>
 /// Print tool whose ShowPreviewDialog(lookAndFeel) shows PreviewForm modally and on top.
 /// </summary>
 public class OLinkPrintTool : DevExpress.XtraPrinting.Links.LinkPrintTool {
  /// <summary>重写带参构造</summary> 
  public OLinkPrintTool(LinkBase link) : base(link) { }
  /// <summary>重写传入皮肤参数的方法ShowPreviewDialog</summary> 
  public void ShowPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { 
    // Nothing is shown when there is no printing system.
    if (PrintingSystem != null) 
            ShowPreviewDialog(PreviewForm, lookAndFeel);
   }
  /// <summary>重写方法BeforeShowPreview，ShowPreviewDialog(XtraForm,UserLookAndFeel)</summary> /// <param name="form"></param> 
  /// <param name="lookAndFeel"></param> 
  private void ShowPreviewDialog(DevExpress.XtraEditors.XtraForm form, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { 
   // BeforeShowPreview runs first; if it leaves CancelPending set, the form is not shown.
   BeforeShowPreview(form, lookAndFeel); 
   if (!this.CancelPending) {
    form.TopMost = true; 
    ((DevExpress.XtraPrinting.Preview.IPrintPreviewForm)form).ShowDialog(lookAndFeel);
   }
  } 
 }
}

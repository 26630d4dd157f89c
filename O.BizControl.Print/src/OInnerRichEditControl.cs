/*
 * ORichEditControl is a rich edit control that forces the dark skin and uses OInnerRichEditControl
 * as its inner control. By reflection it puts an OComponentPrinter into RichEditControl's private
 * printer field, so printing goes through that customized preview. OInnerRichEditControl's Save As
 * offers only exporters whose format string equals CNS_RTF_FORMAT.
 */
namespace O.BizControl.Print {
 using System.Collections.Generic; 
 using System.ComponentModel; 
 using System.Windows.Forms; 
 using DevExpress.Office.Internal; 
 using DevExpress.XtraRichEdit; 
 using DevExpress.XtraRichEdit.Internal;
 public class OInnerRichEditControl : InnerRichEditControl { 
  /// <summary>导出文件格式=RTF</summary> 
  const string CNS_RTF_FORMAT = "2"; 
  public OInnerRichEditControl(ORichEditControl owner) : base(owner) { } 
  /// <summary>重写SaveDocumentAs方法</summary> 
  /// <param name="parent">父容器</param> 
  /// <returns>是否成功保存</returns> 
  public override bool SaveDocumentAs(IWin32Window parent) { 
   // Save As runs the base export flow with NewExportersCalculator supplying the exporter list.
   return ExportDocumentCore(parent, new ExportersCalculator<DocumentFormat, bool>(NewExportersCalculator<DocumentFormat, bool>));
  } 
  /// <summary>获取允许导出的格式</summary> 
  /// <typeparam name="TFormat"></typeparam> 
  /// <typeparam name="TResult"></typeparam> 
  /// <param name="exportManagerService"></param> 
  /// <returns></returns> 
  public List<IExporter<TFormat, TResult>> NewExportersCalculator<TFormat, TResult>(IExportManagerService<TFormat, TResult> exportManagerService) { 
   List<IExporter<TFormat, TResult>> exporters = exportManagerService.GetExporters(); 
   // Walking backwards keeps the indices valid while items are removed.
   for (int i = exporters.Count - 1; i >= 0; --i) { 
    if (exporters[i].Format.ToString() != CNS_RTF_FORMAT) { 
     exporters.Remove(exporters[i]);
    } 
   } 
   return exporters;
  } 
 } 
 /// <summary> /// 1.删除不需要的按钮/// 2.增加传真/// 3.增加导出/// </summary> 
 public class ORichEditControl : RichEditControl { 
  /// <summary>
  /// Hidden from the property grid and not serialized by the designer.
  /// </summary>
  [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
  public OComponentPrinter PrinterEx { 
   get { return _printerEx; }
  } 
  OComponentPrinter _printerEx = null; 
  /// <summary>无参构造 添加自定义的按钮和换肤</summary> 
  public ORichEditControl() { 
   DevExpress.LookAndFeel.UserLookAndFeel ulf = base.LookAndFeel; 
   if (ulf != null) { 
    ulf.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin; 
    ulf.SkinName = "DevExpress Dark Style"; 
    ulf.SetSkinStyle(ulf.SkinName);
   } 
   // Runs after the skin is set, so the printer exists once construction ends.
   InitPrinter();
  } 
  /// <summary>重写该方法 </summary> 
  /// <returns></returns> 
  protected override InnerRichEditControl CreateInnerControl() { 
   return new OInnerRichEditControl(this);
  } 
  /// <summary>将重写的PrintService塞入到私有变量printer中</summary> 
  void InitPrinter() { 
   // If the private field is not found, _printerEx stays null and PrinterEx returns null.
   System.Reflection.FieldInfo pinterField = typeof(RichEditControl).GetField("printer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); 
   if (pinterField != null) { 
    DevExpress.XtraPrinting.PrintingSystemBase ps = new DevExpress.XtraPrinting.PrintingSystemBase(); 
    _printerEx = new OComponentPrinter(this, ps); 
    pinterField.SetValue(this, _printerEx);
   } 
  } 
 } 
}

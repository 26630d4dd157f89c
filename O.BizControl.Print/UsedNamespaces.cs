// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace DevExpress.Office.Internal { }
namespace DevExpress.Utils { }
namespace DevExpress.XtraBars { }
namespace DevExpress.XtraGrid.Views.Grid { }
namespace DevExpress.XtraPrinting { }
namespace DevExpress.XtraPrinting.Preview { }
namespace DevExpress.XtraRichEdit { }
namespace DevExpress.XtraRichEdit.API.Native { }
namespace DevExpress.XtraRichEdit.Internal { }
namespace O.BizControl.Fax { }
namespace O.BizControl.GridControls { }
namespace O.Common.GlobalContext { }
namespace O.Common.Public { }
namespace O.Common.Public.Extended { }
namespace O.Common.Skin { }

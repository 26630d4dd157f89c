// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace DevExpress.XtraGrid.Columns { }
namespace DevExpress.XtraGrid.Views.Base { }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { }
namespace HSUCF.Controls { }
namespace O.BizControl.BaseControl { }
namespace O.BizControl.GridControls { }
namespace O.Common.GlobalContext { }
namespace O.Common.LogicService { }
namespace O.Common.Public { }
namespace O.Common.Skin { }
namespace O.Menu.Manage.LogUpload.Properties { }

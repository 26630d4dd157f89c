// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace DevExpress.XtraEditors { }
namespace DevExpress.XtraGrid.Views.Base { }
namespace HSUCF { }
namespace HSUCF.Controls { }
namespace O.BizCommon.Cache { }
namespace O.BizControl { }
namespace O.BizControl.BaseControl { }
namespace O.BizControl.GridControls { }
namespace O.Common.GlobalContext { }
namespace O.Common.LogicServiceOP { }
namespace O.Common.Public { }
namespace O.Common.Skin { }
namespace O.Common.Thread { }
namespace O.Menu.Manage.Common { }

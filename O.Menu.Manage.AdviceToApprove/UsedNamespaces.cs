// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace DevExpress.XtraGrid.Columns { }
namespace DevExpress.XtraGrid.Views.Base { }
namespace DevExpress.XtraGrid.Views.Grid { }
namespace HSUCF.Controls { }
namespace O.BizCommon.Cache { }
namespace O.BizCommon.DerCache { }
namespace O.BizCommon.EquityCache { }
namespace O.BizControl.BaseControl { }
namespace O.BizControl.GridControls { }
namespace O.Common.GlobalContext { }
namespace O.Common.LogicServiceDE { }
namespace O.Common.LogicServiceEQ { }
namespace O.Common.LogicServiceEQ.LogicHelper { }
namespace O.Common.Public { }
namespace O.Common.Skin { }
namespace O.Common.Thread { }

// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace HSCF.Common.STXPublicStruct { }
namespace HSUCF { }
namespace HSUCF.Communication { }
namespace HSUCF.Communication.S2 { }
namespace O.BizObject { }
namespace O.Common { }
namespace O.Common.Business { }
namespace O.Common.Core { }
namespace O.Common.DataService { }
namespace O.Common.Global { }
namespace O.Common.GlobalContext { }
namespace O.Common.GlobalContext.DataComposite { }
namespace O.Common.GlobalContext.DataControl { }
namespace O.Common.GlobalContext.DictionaryDao { }
namespace O.Common.Log { }
namespace O.Common.Logger { }
namespace O.Common.LogicService { }
namespace O.Common.LogicService.EntityDao { }
namespace O.Common.LogicService.SubSysMgr { }
namespace O.Common.LogicServiceDE { }
namespace O.Common.T2 { }

// The namespaces that this part names in using directives, declared here empty so that the
// usings resolve where no assembly of the build holds a type in them.
namespace O.BizControl.BaseControl { }
namespace O.BizControl.Fax { }

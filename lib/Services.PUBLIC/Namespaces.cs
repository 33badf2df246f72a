// Services.PUBLIC (the program's own library): sub-namespaces that files of src/ name in `using` directives
// but take nothing from. Each holds only an internal marker, so that the directive resolves.
namespace Services.PUBLIC.BSF { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.CommonFunction { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.CommonMethod { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.CommonVariable { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.EnumType { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.ExTools { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.ExtendMethod { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.Few { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.OrderBill { internal static class NamespaceMarker { } }
namespace Services.PUBLIC.PRINTERS { internal static class NamespaceMarker { } }

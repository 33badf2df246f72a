// Services.MODEL (the program's own library): namespaces the client imports but takes no type from; each holds an internal marker so the imports resolve.
namespace Services.MODEL.AcctRec { internal static class NamespaceMarker { } }
namespace Services.MODEL.Autocompletion { internal static class NamespaceMarker { } }
namespace Services.MODEL.Balance { internal static class NamespaceMarker { } }
namespace Services.MODEL.Basic { internal static class NamespaceMarker { } }
namespace Services.MODEL.Hw { internal static class NamespaceMarker { } }
namespace Services.MODEL.OrderCenter { internal static class NamespaceMarker { } }
namespace Services.MODEL.Sales { internal static class NamespaceMarker { } }
namespace Services.MODEL.SecurityData { internal static class NamespaceMarker { } }
namespace Services.MODEL.Store { internal static class NamespaceMarker { } }
namespace Services.MODEL.WebService { internal static class NamespaceMarker { } }

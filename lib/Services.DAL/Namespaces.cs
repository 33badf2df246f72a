// Services.DAL: namespaces that src/ names in using directives only; each needs a type to exist in the assembly.
namespace Services.DAL.AcctRec { internal static class NamespaceMarker { } }
namespace Services.DAL.Balance { internal static class NamespaceMarker { } }
namespace Services.DAL.BaseProvider.BLL { internal static class NamespaceMarker { } }
namespace Services.DAL.BaseProvider.Command { internal static class NamespaceMarker { } }
namespace Services.DAL.Client { internal static class NamespaceMarker { } }
namespace Services.DAL.MoneyActivity { internal static class NamespaceMarker { } }
namespace Services.DAL.OrderCenter { internal static class NamespaceMarker { } }
namespace Services.DAL.PubFunction { internal static class NamespaceMarker { } }
namespace Services.DAL.Public_Function { internal static class NamespaceMarker { } }

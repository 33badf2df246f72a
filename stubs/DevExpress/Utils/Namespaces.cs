// Stand-in for DevExpress: namespaces that src/ imports but whose types it does not use (an internal anchor makes each exist).

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.FilterEditor { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Controls { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Calc { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Columns.Access { internal static class NamespaceAnchor { } }

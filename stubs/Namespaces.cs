// Stand-in: namespaces of the client framework, the control suite and the Carrier business object
// that the screen only imports. A namespace without a type is not seen across assemblies, so each
// holds one internal, empty marker class and nothing else.

namespace Ice.BL { internal static class NamespaceMarker { } }
namespace Ice.BO { internal static class NamespaceMarker { } }
namespace Ice.Common { internal static class NamespaceMarker { } }
namespace Ice.Contracts { internal static class NamespaceMarker { } }
namespace Ice.Core { internal static class NamespaceMarker { } }
namespace Ice.ExtendedProps { internal static class NamespaceMarker { } }
namespace Ice.Lib.BusinessFormatters { internal static class NamespaceMarker { } }
namespace Ice.Lib.Customization { internal static class NamespaceMarker { } }
namespace Ice.Lib.Exceptions { internal static class NamespaceMarker { } }
namespace Ice.Lib.ExportImport { internal static class NamespaceMarker { } }
namespace Ice.Proxy.BO { internal static class NamespaceMarker { } }
namespace Erp.Adapters.Carrier { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinEditors { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabControl { internal static class NamespaceMarker { } }

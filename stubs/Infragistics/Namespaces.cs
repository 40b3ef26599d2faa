// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: namespaces that
// the client only names in using directives.
namespace Infragistics.Shared { internal static class NamespaceMarker { } }
namespace Infragistics.Excel { internal static class NamespaceMarker { } }

// Namespaces that the client's files import with no type taken from them.
namespace DranoTor.WinClient.Common { internal static class NamespaceMarker { } }
namespace DranoTor.WinClient.Context { internal static class NamespaceMarker { } }
namespace DranoTor.WinClient.Reporting { internal static class NamespaceMarker { } }
namespace DranoTor.WinClient.SecondaryThreads { internal static class NamespaceMarker { } }
namespace DranoTor.WinClient.Sound { internal static class NamespaceMarker { } }
namespace DranoTor.WinClient.BusinessEntities { internal static class NamespaceMarker { } }

// Namespaces that callers import with no type taken from them.
namespace DranoTor.Common.Types
{
	internal static class NamespaceMarker { }
}

namespace DranoTor.Common.DomainModel
{
	internal static class NamespaceMarker { }
}

// Namespaces that callers import with no type taken from them.
namespace DranoTor.Data.DAL
{
	internal static class NamespaceMarker { }
}

namespace DranoTor.Data.QueryHelpers
{
	internal static class NamespaceMarker { }
}

// A namespace that callers import with no type taken from it.
namespace DranoTor.BusinessLogic.QueryHelpers
{
	internal static class NamespaceMarker { }
}

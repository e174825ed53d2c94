// Stand-in for MyGeneration dOOdads: the DAL opens the namespace MyGeneration with a using line but uses no
// type from it. A namespace exists in an assembly only through a type, so it holds one empty internal class.
namespace MyGeneration
{
	internal static class NamespaceMarker
	{
	}
}

// Stand-in for Enterprise Library Data 1.x: the data-access part opens these two namespaces of the
// original library with using lines but uses no type from them. A namespace exists in an assembly only
// through a type, so each holds one empty internal class.
namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
	internal static class NamespaceMarker
	{
	}
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	internal static class NamespaceMarker
	{
	}
}

// Stand-in for the SortableCollectionBase class of the maker's TelreRo.Common library, which no package
// registry serves: the base of the business-logic collections. Only the member its callers use is here;
// the rest comes from CollectionBase.
using System;
using System.Collections;

namespace TelreRo.Common
{
	public abstract class SortableCollectionBase : CollectionBase
	{
		/// <summary>
		/// The type of the items; the collections set it, sorting is left to the user interface.
		/// </summary>
		public Type SortObjectType { get; set; }
	}
}

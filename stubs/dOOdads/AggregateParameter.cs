// Stand-in for the AggregateParameter class of MyGeneration dOOdads (MyGeneration.dOOdads), which no package
// registry serves. The DAL registers one with the Query whenever an Aggregate property is read; nothing uses
// aggregates, so the Query only keeps them.
using System.Data;

namespace MyGeneration.dOOdads
{
	public class AggregateParameter
	{
		public AggregateParameter(string column, IDataParameter param)
		{
		}
	}
}

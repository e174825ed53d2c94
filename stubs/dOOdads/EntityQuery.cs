// Stand-in for the query object of MyGeneration dOOdads (MyGeneration.dOOdads), which no package registry
// serves: the where and aggregate parameters an entity collects, and Load, which selects from the entity's
// QuerySource with them.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace MyGeneration.dOOdads
{
	public class EntityQuery
	{
		private readonly BusinessEntity entity;
		private readonly List<WhereParameter> whereParameters = new List<WhereParameter>();
		private readonly List<AggregateParameter> aggregateParameters = new List<AggregateParameter>();

		internal EntityQuery(BusinessEntity entity)
		{
			this.entity = entity;
		}

		/// <summary>
		/// The parameter stays on the query, across loads, until FlushWhereParameters.
		/// </summary>
		public void AddWhereParameter(WhereParameter parameter)
		{
			whereParameters.Add(parameter);
		}

		public void AddAggregateParameter(AggregateParameter parameter)
		{
			aggregateParameters.Add(parameter);
		}

		public void FlushWhereParameters()
		{
			whereParameters.Clear();
		}

		public void FlushAggregateParameters()
		{
			aggregateParameters.Clear();
		}

		/// <summary>
		/// Replaces the entity's table with SELECT * FROM QuerySource, filtered by the where parameters
		/// that were set, each as "column = @columnN" (or "&lt;&gt;") joined by its conjunction. True when
		/// a row came back.
		/// </summary>
		public bool Load()
		{
			using (DbConnection conn = entity.CreateConnection())
			{
				DbCommand command = conn.CreateCommand();
				StringBuilder sql = new StringBuilder("SELECT * FROM " + entity.QuerySource);
				foreach (WhereParameter w in whereParameters)
				{
					if (!w.IsUsed)
					{
						continue;
					}
					string name = "@" + w.Column + command.Parameters.Count;
					if (command.Parameters.Count == 0)
					{
						sql.Append(" WHERE ");
					}
					else
					{
						sql.Append(w.Conjunction == WhereParameter.Conj.Or ? " OR " : " AND ");
					}
					sql.Append(w.Column).Append(w.Op == WhereParameter.Operand.NotEqual ? " <> " : " = ").Append(name);
					w.Param.ParameterName = name;
					command.Parameters.Add(w.Param);
				}
				command.CommandText = sql.ToString();
				try
				{
					return entity.Fill(command);
				}
				finally
				{
					// The parameters stay with the query; they are released so the next load can add them again.
					command.Parameters.Clear();
				}
			}
		}
	}
}

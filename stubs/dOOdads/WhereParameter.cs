// Stand-in for the WhereParameter class of MyGeneration dOOdads (MyGeneration.dOOdads), which no package
// registry serves: one condition of the Query on one column. Only the members the DAL and its callers use.
using System.Data;

namespace MyGeneration.dOOdads
{
	public class WhereParameter
	{
		public enum Operand
		{
			Equal,
			NotEqual
		}

		/// <summary>
		/// How the condition joins the one before it; UseDefault means AND.
		/// </summary>
		public enum Conj
		{
			And,
			Or,
			UseDefault
		}

		private readonly string column;
		private readonly IDataParameter param;
		private Operand op = Operand.Equal;
		private Conj conjunction = Conj.UseDefault;
		private bool isUsed;

		/// <summary>
		/// param is a fresh parameter typed for the column; it carries Value into the query.
		/// </summary>
		public WhereParameter(string column, IDataParameter param)
		{
			this.column = column;
			this.param = param;
		}

		public object Value
		{
			set
			{
				param.Value = value;
				isUsed = true;
			}
		}

		public Operand Operator
		{
			set
			{
				op = value;
				isUsed = true;
			}
		}

		public Conj Conjuction
		{
			set
			{
				conjunction = value;
				isUsed = true;
			}
		}

		internal string Column { get { return column; } }
		internal IDataParameter Param { get { return param; } }
		internal Operand Op { get { return op; } }
		internal Conj Conjunction { get { return conjunction; } }

		/// <summary>
		/// Only a condition whose Value, Operator or Conjuction was set takes part in the query.
		/// </summary>
		internal bool IsUsed { get { return isUsed; } }
	}
}

// Compile mends of PLSQLALLV1Parser: types its grammar actions use but that were not shipped.
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser
	{
		private sealed class argumentfull_return : ParserRuleReturnScope<IToken>
		{
			public PlSqlExpressionDetails expLinks;
			public argumentfull_return(PLSQLALLV1Parser grammar)
			{
			}
		}

		/// <summary>
		/// Links of one parsed PL/SQL statement and its query output, as TSqlStatementReturnValue is
		/// for T-SQL; the constructor fills both, so neither starts null.
		/// </summary>
		public class PlSqlStatementLinksReturnValue
		{
			public VEPlSqlStatement Statement { get; set; }
			public QueryOutput QueryOutput { get; set; }

			public PlSqlStatementLinksReturnValue()
			{
				Statement = new VEPlSqlStatement(true);
				QueryOutput = new QueryOutput();
			}
		}

		/// <summary>A table reference: its expression details and the tables it names.</summary>
		public class TableLinksExpressionReturnValue
		{
			public PlSqlExpressionDetails PlSqlExpressionDetail { get; set; }
			public List<SQLTable> Table { get; set; }

			public TableLinksExpressionReturnValue()
			{
				PlSqlExpressionDetail = new PlSqlExpressionDetails();
				Table = new List<SQLTable>();
			}
		}

		/// <summary>A selected or used column expression of a PL/SQL statement.</summary>
		public class ColumnLinksExpressionReturnValue
		{
			public PlSqlExpressionDetails PlSqlExpressionDetail { get; set; }
			public SQLColumn Column { get; set; }

			public ColumnLinksExpressionReturnValue()
			{
				PlSqlExpressionDetail = new PlSqlExpressionDetails();
				Column = new SQLColumn();
			}
		}

		/// <summary>REFERENCES clause of a foreign key: the referenced column links and its ON DELETE action.</summary>
		public class ReferencesClauseLinksReturnValue
		{
			public List<VEPlSqlServerLink> ColumnLinks { get; set; }
			public ParserRuleReturnScope<IToken> OnDeleteAttribute { get; set; }

			public ReferencesClauseLinksReturnValue()
			{
				ColumnLinks = new List<VEPlSqlServerLink>();
			}
		}
	}
}

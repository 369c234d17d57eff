// Compile mend of GenericSQLParser: the one-name form of CreateFunctionLink that ora_FUNCTIONS
// (GenericSQLParser.Rules.keep-ora_FUNCTIONS.cs) and CreateListFunctionLink (GenericSQLParser.gunits.cs) call; only the
// qualified-name form (GenericSQLParser.Helpers.CreateFunctionLink-IsSqlStatementEx.cs) was shipped.
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class GenericSQLParser
	{
		/// <summary>
		/// Link to a function called by its name alone, as the last link of the qualified form.
		/// </summary>
		private VESqlServerLink CreateFunctionLink(ParserRuleReturnScope<IToken> functionName)
		{
			VESqlServerLink link = CreateLink(functionName);
			link.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Function;
			return link;
		}
	}
}

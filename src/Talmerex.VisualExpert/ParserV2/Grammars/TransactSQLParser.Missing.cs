// Compile mends of TransactSQLParser: members its generated pieces call but that were not shipped.
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser
	{
		// Return scopes of the keyword rules cursor_key, max_key, document_key and content_key, as the
		// calling rule in TransactSQLParser.Rules.type_spec-type_spac_precision_clause.cs declares them (those rules return nothing here).
		private sealed class cursor_key_return : Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> { }
		private sealed class max_key_return : Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> { }
		private sealed class document_key_return : Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> { }
		private sealed class content_key_return : Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> { }

		/// <summary>
		/// Builds the error text the way the other SQL parsers do: a prefix, the optional source and a
		/// separator, the message, then two blank lines.
		/// </summary>
		public override string GetMessage(string msg)
		{
			System.Text.StringBuilder message = new System.Text.StringBuilder("TSQL Parser: ");

			if (Source != null)
			{
				message.Append(Source.ToString());
				message.Append(":::");
			}

			message.AppendLine(msg);
			message.AppendLine();
			message.AppendLine();

			return message.ToString();
		}

		/// <summary>
		/// GetLastItemCount for the statement creators that pass the display icon as the item-type number
		/// (TransactSQLParser.Helpers.CreateSchemaObectItem-CheckForSelectStatement.cs, .Helpers.CreateDMLStatementItem-CreateViewColumnsBySubquery.cs, .Helpers.MergeTSqlStatementReturnValue-CreateVariableLink.cs; SetDisplayIcon stores item types as icon numbers): the
		/// count compares the number alone.
		/// </summary>
		private int GetLastItemCount(Talmerex.VisualExpert.Common.Model.VEParserItemBase parentItem, Talmerex.VisualExpert.Common.Model.VEItemType itemType, Talmerex.VisualExpert.Common.Model.VEItemType displayIconType)
		{
			return GetLastItemCount(parentItem, itemType, (Talmerex.VisualExpert.Common.Model.VEDisplayIconType)(int)displayIconType);
		}
	}
}

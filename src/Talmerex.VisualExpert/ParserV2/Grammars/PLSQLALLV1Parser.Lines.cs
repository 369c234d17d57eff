// Line and comment figures of a parsed PL/SQL file, called by ParserManagerV2/PlSqlParser.cs as the
// T-SQL parser's own (TransactSQLParser.Helpers.GenerateLinksFromStatement-IsCommentToken.cs) are by SqlServerParserV2; not shipped for PL/SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser
	{
		/// <summary>
		/// Line of the end token (the start token when there is none); a comment token ends on the
		/// line of its last newline.
		/// </summary>
		public int CalculateCommentedTokenEndLine(IToken startToken, IToken endToken)
		{
			IToken token = endToken ?? startToken;
			if (token == null) return 0;
			int endLine = token.Line;
			if (IsCommentToken(token) && !string.IsNullOrEmpty(token.Text))
				endLine += SourceCodeLinesProcessor.CalculateNewLineChar(token.Text);
			return endLine;
		}

		/// <summary>
		/// Records on the file item its total lines (blank lines left out), blank lines and the comment
		/// figures; each attribute only when positive.
		/// </summary>
		public void SetTotalAndCommentedLineAttributes(VEParserItemBase fileItem, IToken startToken, IToken stopToken,
			SourceCodeLinesData sourceCodeLinesData, int endLine)
		{
			try
			{
				var attributes = new List<VEParserAttributeBase>();
				int totalLines = startToken == null ? 0 : SourceCodeLinesProcessor.GetTotalLines(input, startToken, stopToken, endLine);
				if (totalLines > 0)
				{
					int whiteSpaceLines = CountWhiteSpaceLines(startToken, stopToken);
					AddLineAttribute(attributes, VEAttributeType.PL_WhiteSpaceLines, whiteSpaceLines);
					AddLineAttribute(attributes, VEAttributeType.PL_TotalLines, totalLines - whiteSpaceLines);
				}
				if (sourceCodeLinesData != null)
				{
					AddLineAttribute(attributes, VEAttributeType.PL_TotalComments, sourceCodeLinesData.TotalComments);
					AddLineAttribute(attributes, VEAttributeType.PL_OnlyCommentedLines, sourceCodeLinesData.TotalLinesWithOnlyComments);
					AddLineAttribute(attributes, VEAttributeType.PL_TotalCommentedLines, sourceCodeLinesData.CommentLineNumbers.Count);
				}
				SqlServerCrossAppParserGlobalData.RecordAttribute(Engine, fileItem, attributes);
			}
			catch (Exception ex)
			{
				ParserErrorLogger.WriteParserError(ex.Message);
			}
		}

		private static void AddLineAttribute(List<VEParserAttributeBase> attributes, VEAttributeType type, int value)
		{
			if (value > 0)
				attributes.Add(new VEItemAttribute { AttributeType = type, Value = value.ToString() });
		}

		/// <summary>
		/// Lines of the token range that hold nothing but blanks (the first line is never counted).
		/// </summary>
		private int CountWhiteSpaceLines(IToken startToken, IToken stopToken)
		{
			string text = input.ToString(startToken, stopToken ?? startToken);
			if (string.IsNullOrEmpty(text)) return 0;
			return text.Replace("\r\n", "\n").Split('\n').Skip(1).Count(line => line.Trim().Length == 0);
		}

		private static bool IsCommentToken(IToken token)
		{
			if (token.Type == COMMENT) return true;
			string text = token.Text;
			return token.Type == SEPARATOR && text != null && (text.StartsWith("--") || text.StartsWith("/*"));
		}
	}
}

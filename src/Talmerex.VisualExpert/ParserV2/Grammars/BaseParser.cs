/*
 * An abstract ANTLR parser base that sends recognition errors to the engine's log and, when
 * ProccessRules is set, to the syntax-error rules manager, and that records rule entry and exit on
 * a GrammarRuleASTBuilder. Grammar parsers call EnterRule before a rule body and LeaveRule after
 * it, so builder pushes and pops stay paired. Both calls are skipped while backtracking. An error
 * report builds a title from the source line around the error position, plus a details block. Full
 * source text goes into a details block only while NeedSource is true, and each details call
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public abstract partial class BaseParser : Antlr.Runtime.Parser
	{
		protected const int EOF = -1;

		public abstract string GetMessage(string msg);
		public bool ProccessRules { get; set; }
		public Talmerex.VisualExpert.VERuleEngine.GrammarRuleASTBuilder AstBuilder { get; set; }

		public bool NeedSource { get; set; }
		public Talmerex.VisualExpert.ParserV2.Grammars.Common.SourceInfo Source { get; set; }
		public Talmerex.VisualExpert.Common.IVEProvider Engine { get; set; }
		public Talmerex.VisualExpert.Common.VELanguage Language { get; set; }
		public int SourceCodeId { get; set; }

		public BaseParser(Antlr.Runtime.ITokenStream input, Antlr.Runtime.RecognizerSharedState state) : base(input, state)
		{
			NeedSource = true;
			// The builder is created here so EnterRule and LeaveRule can use it without a null
			// check.
			this.AstBuilder = new VERuleEngine.GrammarRuleASTBuilder();
		}
		public BaseParser(Antlr.Runtime.ITokenStream input, Antlr.Runtime.RecognizerSharedState state, Talmerex.VisualExpert.Common.IVEProvider engine) : this(input, state)
		{
			Engine = engine;
		}

		public override void ReportError(Antlr.Runtime.RecognitionException e)
		{
			base.ReportError(e);
			string strErrorTitle = GetTitleError(e);
			string strErrorDetails = GetExceptionDetails(e);
			this.Engine.WriteLog(strErrorTitle, strErrorDetails, System.Diagnostics.TraceLevel.Warning, e);
			// Errors hit during backtracking are still logged but not recorded, since the parser
			// may still succeed through another alternative.
			if (state.backtracking == 0)
				AddSyntaxErrors(e);
		}
		public void AddSyntaxOrUnsupportedSyntaxErrors(Antlr.Runtime.IToken token, string errorTitle, bool isUnsupportedSyntaxError = false)
		{
			if (token == null)
				return;

			// A synthetic exception carries the token's position, so caller-detected errors reuse
			// the same details and rules-manager paths as real recognition errors.
			Antlr.Runtime.RecognitionException exception = new Antlr.Runtime.RecognitionException();
			exception.Token = token;
			exception.Line = token.Line;
			exception.CharPositionInLine = token.CharPositionInLine;

			if (isUnsupportedSyntaxError)
				AddUnsupportedSyntaxErrors(exception);

			else
			{
				string strErrorDetails = GetExceptionDetails(exception);
				this.Engine.WriteLog(errorTitle, strErrorDetails, System.Diagnostics.TraceLevel.Warning, exception);
				AddSyntaxErrors(exception);
			}
		}

		public void AddUnsupportedSyntaxErrors(Antlr.Runtime.RecognitionException e)
		{
			if (!ProccessRules)
				return;

			// The SourceInfo's id takes priority; SourceCodeId is used only when no SourceInfo has
			// been set.
			int sourceId = Source != null ? Source.SourceCodeId : SourceCodeId;

			VERuleEngine.VESyntaxErrorsRulesManager.AddUnsupportedSyntaxErrors(e.Token, sourceId, Language);
		}

		public void AddSyntaxErrors(Antlr.Runtime.RecognitionException e)
		{
			if (!ProccessRules)
				return;

			int sourceId = Source != null ? Source.SourceCodeId : SourceCodeId;

			VERuleEngine.VESyntaxErrorsRulesManager.AddSyntaxErrors(e.Token, sourceId, Language);
		}
		private string GetTitleError(Antlr.Runtime.RecognitionException e)
		{
			try
			{
				var strSource = Source.Source;
				List<string> lines = strSource.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();

				// e.Line is 1-based. A line of 0 gives index -1, which falls back to the line of
				// the last token read.
				if (e.Line <= lines.Count)
				{
					int lineNumber = e.Line - 1;
					if (lineNumber < 0)
						lineNumber = GetLineNumberFromToken(e);

					string text = lines[lineNumber];

					string errorToken = "undefine";
					if (e.Token != null)
					{
						errorToken = e.Token.Text;
						if (errorToken == null)
							errorToken = "undefine";
					}

					if (e.CharPositionInLine < text.Length)
					{
						// Example: an error at column 50 on token "foo" gives start 20 and end 83,
						// so Substring(20, 63) keeps up to 30 characters on each side of the
						// token. If the end runs past the line, the rest of the line is taken.
						int start = e.CharPositionInLine < 30 ? 0 : e.CharPositionInLine - 30;
						int length = e.CharPositionInLine + errorToken.Length + 30;

						if (length > text.Length)
							text = text.Substring(start);
						else
							text = text.Substring(start, length - start);
					}

					return string.Format("Parser Error in '{0}' near '{1}' ", text, errorToken);
				}
				else
					return e.Node.ToString();
			}
			catch (Exception ex)
			{
				// Any failure here, such as no SourceInfo being set, yields a marker string, so
				// error reporting itself never throws from this method.
				return @"<InternalError->BaseParser->GetTitleError>" + ex.Message;
			}
		}

		private string GetExceptionDetails(Antlr.Runtime.RecognitionException e)
		{
			System.Text.StringBuilder details = new System.Text.StringBuilder();
			try
			{
				if (Source != null)
				{
					details.Append("Locate :");
					details.AppendLine(Source.ToString());
				}
				details.Append("Message :");
				details.AppendLine(e.Message);
				details.Append("Token :");
				details.AppendLine(e.Token == null ? "NULL TOKEN" : e.Token.ToString());
				details.Append("Line :");
				details.AppendLine(e.Line.ToString());
				details.Append("Column :");
				details.AppendLine(e.CharPositionInLine.ToString());
				details.Append("Source :");
				details.AppendLine(e.Source);
				if (NeedSource)
				{
					details.Append("Source Code :");
					details.Append(System.Environment.NewLine);
					details.Append(Source.Source);
				}
			}
			catch
			{
			}
			finally
			{
				// Clearing in finally means that, unless NeedSource is set again, the full source
				// text appears in at most one log entry, even if building the details failed
				// partway.
				NeedSource = false;
			}
			return details.ToString();
		}

		public virtual void SetSourceInfo(Common.SourceInfo sourceInfo)
		{
			Source = sourceInfo;
		}

		private int GetLineNumberFromToken(Antlr.Runtime.RecognitionException e)
		{
			try
			{
				if (e.Input == null)
					return 0;

				Antlr.Runtime.CommonTokenStream tokenStream = e.Input as Antlr.Runtime.CommonTokenStream;

				if (tokenStream == null)
					return 0;

				// The last real token's line is preferred. Otherwise the token before the current
				// position, LT(-1), is used, and both are converted from 1-based to 0-based.
				if (tokenStream.LastRealToken != null)
				{
					int lineNumber = tokenStream.LastRealToken.Line - 1;
					if (lineNumber < 0)
						return 0;
					return lineNumber;
				}

				Antlr.Runtime.IToken index = tokenStream.LT(-1);
				if (index == null)
					return 0;

				// As in the LastRealToken branch, the token's 1-based line is made 0-based.
				int previousLineNumber = index.Line - 1;
				if (previousLineNumber < 0)
					return 0;
				return previousLineNumber;
			}
			catch
			{
			}
			return 0;
		}

		protected void EnterRule(string ruleName, int ruleIndex)
		{
			if (!ProccessRules)
				return;

			// Pushing only at backtracking level 0 keeps speculative attempts from leaving pushes
			// that are never popped.
			if (state.backtracking == 0)
				AstBuilder.Push(ruleName, input.LT(1).To());
		}

		protected void EnterRule(int ruleId, int ruleIndex)
		{
			if (!ProccessRules)
				return;

			if (state.backtracking == 0)
				AstBuilder.Push(ruleId, input.LT(1).To());
		}

		protected void LeaveRule(string ruleName, int ruleIndex)
		{
			if (!ProccessRules)
				return;

			if (state.backtracking == 0)
			{
				// The rule's last consumed token ends the node. If that token is EOF, the token
				// before it is used instead, so the node ends on real text.
				Antlr.Runtime.IToken token = input.LT(-1);
				if (token != null && token.Type == BaseParser.EOF)
				{
					Antlr.Runtime.IToken previousToken = input.LT(-2);
					if (previousToken != null && previousToken.Type != BaseParser.EOF)
						token = previousToken;
				}
				AstBuilder.Pop(token.To());
			}
		}

	}
}

/*
 * Recognizes one option of a T-SQL WITH list: for example COMPRESSION, STATS = 10, MOVE 'a' TO 'b'
 * or FILE = 3. The option words are not separate token types. Each arrives as a
 * NonQuotedIdentifier and is identified by a case-insensitive comparison of its text. The rule
 * first runs a lookahead decision over up to four tokens and stores an alternative number in
 * alt44. A switch on that number then calls the keyword sub-rule and matches any '=' and value
 * that follow. All steps share the input stream and the recognizer's state flags. While
 * backtracking, a failure sets state.failed and the rule returns. Otherwise an exception is
 * thrown, which the outer catch reports and recovers from.
 */
using System;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Parser;
    using Antlr.Runtime;

  using Stack = System.Collections.Stack;


    using Antlr.Runtime.Tree;

  using ParserRuleReturnScope = Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>;
using System.CodeDom.Compiler;
public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Parses a single option, starting at the current token, and produces no return value. Its
	/// effect is the tokens it consumes and the state flags it leaves. Precondition: LT(1) must be
	/// the option word itself. Given "STATS = 10", the rule consumes the three tokens STATS, '='
	/// and 10, and leaves a following ',' or ')' to the caller. A list of options is parsed by
	/// calling this rule repeatedly.
	/// </summary>
	[GrammarRule("general_with_options")]
	private void general_with_options()
	{
		// Paired with the LeaveRule call in the outer finally, so the enter/leave pair stays
		// balanced on every exit path. That includes the early returns taken when state.failed is
		// set during backtracking.
		EnterRule("general_with_options", DBCC);
		try
		{
			// Placeholder only: every path through the decision below either overwrites alt44 or
			// leaves the method, so this initial constant never reaches the switch. The named
			// constants assigned to alt44 in this decision serve purely as alternative numbers
			// compared against the switch's case labels.
			int alt44 = CONTAINS;
			try
			{
				// LA(1) yields only the token type. Since option words are plain identifiers here,
				// each test pairs this type with a text comparison of LT(1) through
				// Extensions.equalsIgnoreCase. That makes "compression", "Compression" and
				// "COMPRESSION" equivalent.
				int LA44_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
				// Gate: the first token must be a NonQuotedIdentifier whose text matches one of
				// the listed option words or RECOVERY. The double negation !(!a && !b && …) reads
				// as "the text is any of these". A bracketed [COMPRESSION] fails the type test,
				// and a variable or an unlisted word fails the text test. Both end in the
				// no-viable-alternative error at the bottom of this if.
				if (LA44_0 == NonQuotedIdentifier && (!(!Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CONTINUE_AFTER_ERROR") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "KEEP_REPLICATION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "enable_broker") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "KEEP_CDC") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "INIT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "name") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COMPRESSION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MOVE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "restricted_user") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "error_broker_conversations") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REPLACE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REWIND") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPATMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "UNLOAD") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOSKIP") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STATS") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPBEFOREMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "new_broker") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COPY_ONLY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FORMAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "encryption") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CREDENTIAL") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE_SNAPSHOT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "SKIP") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOREWIND") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOUNLOAD") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CHECKSUM") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RESTART") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_TRUNCATE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOFORMAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOP_ON_ERROR") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_CHECKSUM") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOINIT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "filestream") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_COMPRESSION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "partial")) || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY")))
				{
					// The second token sorts the option into one of four shapes. These are:
					// filestream followed by '('; a value-taking keyword followed by '='; MOVE
					// followed by a string literal; or, failing those, a bare keyword chosen by
					// its text alone in the long chain further down.
					int LA44_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
					// filestream takes this path only when '(' follows. Any other filestream form
					// drops to the bare-keyword chain, which does not list filestream, so it ends
					// in the error raised at the end of that chain.
					if (LA44_1 == LPAREN && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "filestream"))
					{
						alt44 = COLUMNS;
					}
					else if (LA44_1 == ASSIGNEQUAL && (!(!Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPATMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPBEFOREMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "name") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY")) || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE")))
					{
						// Reached only for keywords that accept '=' here, plus FILE through the
						// trailing OR. Other words followed by '=' skip this branch. For example,
						// "STATS = 10" is routed by the bare-keyword chain because STATS is not in
						// this list, and its own branch below then consumes the optional "= 10".
						// The third token, the value, decides what follows.
						int LA44_3 = ((Antlr.Runtime.IIntStream)input).LA(3);
						// A variable value is accepted for the keywords listed here. STOPATMARK
						// and STOPBEFOREMARK are absent, so "STOPATMARK = @v" matches none of the
						// value tests and fails. This agrees with their branches below, which
						// accept only stringLiteral after '='.
						if (LA44_3 == Variable && (!(!Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "name") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY")) || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE")))
						{
							int LA44_4 = ((Antlr.Runtime.IIntStream)input).LA(4);
							// The value is known to be a variable, so the keyword text alone picks
							// the alternative. The texts are distinct, so the order of these tests
							// does not change the outcome. For example, "BUFFERCOUNT = @n" passes
							// every earlier text test until the BUFFERCOUNT comparison succeeds.
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION"))
							{
								alt44 = 3;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "name"))
							{
								alt44 = 4;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE"))
							{
								// RETAINDAYS and EXPIREDATE share one alternative here. The nested
								// decision inside that branch separates them again by text before
								// choosing the value form each one allows.
								alt44 = 7;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION"))
							{
								alt44 = ASC;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME"))
							{
								alt44 = ASCIIStringLiteral;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE"))
							{
								alt44 = ASSIGNEQUAL;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT"))
							{
								alt44 = AUTHORIZATION;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE"))
							{
								alt44 = AUTO;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY"))
							{
								// NORECOVERY, STANDBY and RECOVERY followed by '=' share one
								// alternative: the branch that parses keyword, '=' and a string or
								// variable. A bare RECOVERY or NORECOVERY with no '=' is handled
								// separately at the end of the bare-keyword chain.
								alt44 = BITWISEXOR;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE"))
							{
								alt44 = CASCADE;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password"))
							{
								alt44 = CASE;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT"))
							{
								alt44 = COMMA;
							}
							else
							{
								// While a speculative parse is running (backtracking > 0), failure
								// is signalled by setting state.failed and returning without
								// throwing. The caller that started the speculation reads the flag
								// and rewinds the input. An exception is built and thrown only
								// outside backtracking.
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d44s4 = new NoViableAltException("", ON, CHECKIDENT, (Antlr.Runtime.IIntStream)input);
								throw nvae_d44s4;
							}
						}
						else if ((LA44_3 == ASCIIStringLiteral || LA44_3 == UnicodeStringLiteral) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPATMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPBEFOREMARK") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY")) || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE")))
						{
							// A quoted string value is accepted for DESCRIPTION, MEDIADESCRIPTION,
							// MEDIANAME, the three recovery words, FILE, password, STOPAT,
							// STOPATMARK and STOPBEFOREMARK. ASCII and Unicode (N'…') literals are
							// treated alike. For example, "MEDIANAME = N'set1'" reaches the
							// MEDIANAME test.
							int LA44_5 = ((Antlr.Runtime.IIntStream)input).LA(4);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "DESCRIPTION"))
							{
								// DESCRIPTION maps to the same alternative as in the variable
								// case. For these keywords the value's token type only decides
								// whether the keyword is allowed at all; the branch below still
								// decides again between string and variable.
								alt44 = 3;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIADESCRIPTION"))
							{
								alt44 = ASC;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MEDIANAME"))
							{
								alt44 = ASCIIStringLiteral;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY"))
							{
								alt44 = BITWISEXOR;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE"))
							{
								alt44 = CASCADE;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "password"))
							{
								alt44 = CASE;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPAT"))
							{
								alt44 = COMMA;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPATMARK"))
							{
								// STOPATMARK and STOPBEFOREMARK can reach an alternative only
								// through this string-literal path. Both the variable and integer
								// paths exclude them.
								alt44 = COMMIT;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOPBEFOREMARK"))
							{
								alt44 = COMPUTE;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d44s5 = new NoViableAltException("", ON, CLUSTERED, (Antlr.Runtime.IIntStream)input);
								throw nvae_d44s5;
							}
						}
						else if (LA44_3 == Integer && (!(!Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT") && !Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS")) || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE")))
						{
							// An integer value is accepted for RETAINDAYS, BLOCKSIZE, BUFFERCOUNT,
							// MAXTRANSFERSIZE and FILE. "BLOCKSIZE = 65536" selects the BLOCKSIZE
							// test. "DESCRIPTION = 5" fails this predicate and the later ones, and
							// ends in the error below.
							int LA44_6 = ((Antlr.Runtime.IIntStream)input).LA(4);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS"))
							{
								alt44 = 7;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BLOCKSIZE"))
							{
								alt44 = ASSIGNEQUAL;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "BUFFERCOUNT"))
							{
								alt44 = AUTHORIZATION;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MAXTRANSFERSIZE"))
							{
								alt44 = AUTO;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE"))
							{
								alt44 = CASCADE;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d44s6 = new NoViableAltException("", ON, COLLATE, (Antlr.Runtime.IIntStream)input);
								throw nvae_d44s6;
							}
						}
						else if ((LA44_3 == NonQuotedIdentifier || LA44_3 == QuotedIdentifier) && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "name"))
						{
							// A bare or bracketed identifier after '=' is allowed only for name,
							// so "NAME = [Full set]" is decided here. Its branch below hands the
							// identifier to backup_set_name.
							alt44 = 4;
						}
						else if (LA44_3 == LCURLY && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE"))
						{
							// A '{' after "EXPIREDATE =" begins a brace-delimited date value. Only
							// EXPIREDATE accepts this shape; RETAINDAYS with '{' fails.
							alt44 = 7;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							// Reached when the third token does not fit the keyword, as with "name
							// = 5" or "STOPATMARK = @v". The arguments of NoViableAltException are
							// a description, the decision number, the state number and the stream.
							// The named constants here only carry those identifying numbers into
							// the error report.
							NoViableAltException nvae_d44s3 = new NoViableAltException("", ON, 3, (Antlr.Runtime.IIntStream)input);
							throw nvae_d44s3;
						}
					}
					else if ((LA44_1 == ASCIIStringLiteral || LA44_1 == UnicodeStringLiteral) && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "MOVE"))
					{
						// MOVE is recognized only when a string literal follows it directly, as in
						// MOVE 'logical' TO 'path'. MOVE followed by anything else reaches the
						// bare-keyword chain, which does not list MOVE, and fails there.
						alt44 = CONCAT;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COPY_ONLY"))
					{
						// From here on, the second token is no longer consulted. Any word that
						// failed the shape tests above is chosen by its text alone. So in
						// "COPY_ONLY = 1", only COPY_ONLY is consumed by its branch, and the '='
						// is left for the caller.
						alt44 = 1;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_COMPRESSION") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COMPRESSION"))
					{
						// COMPRESSION and NO_COMPRESSION share one alternative. The nested
						// decision in that branch splits them again and calls compression_key or
						// no_compression_key.
						alt44 = 2;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "encryption"))
					{
						alt44 = 5;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FILE_SNAPSHOT"))
					{
						alt44 = 6;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "INIT") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOINIT"))
					{
						// Paired words share one alternative each: INIT/NOINIT, SKIP/NOSKIP,
						// FORMAT/NOFORMAT, CHECKSUM/NO_CHECKSUM,
						// CONTINUE_AFTER_ERROR/STOP_ON_ERROR, REWIND/NOREWIND and UNLOAD/NOUNLOAD.
						// A second text test in the switch picks which keyword sub-rule runs.
						alt44 = 8;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "SKIP") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOSKIP"))
					{
						alt44 = 9;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FORMAT") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOFORMAT"))
					{
						alt44 = AS;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CHECKSUM") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_CHECKSUM"))
					{
						alt44 = B;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CONTINUE_AFTER_ERROR") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOP_ON_ERROR"))
					{
						alt44 = BAD;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RESTART"))
					{
						alt44 = BASE64;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STATS"))
					{
						// STATS always lands here, whether or not "= n" follows, because the '='
						// branch above does not list it. Its case below takes the optional "=
						// Integer" itself.
						alt44 = BETWEEN;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REWIND") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOREWIND"))
					{
						alt44 = BINARY;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "UNLOAD") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOUNLOAD"))
					{
						alt44 = BITWISEOR;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_TRUNCATE"))
					{
						alt44 = BROWSE;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REPLACE"))
					{
						alt44 = BULK;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "restricted_user"))
					{
						alt44 = BY;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CREDENTIAL"))
					{
						alt44 = C;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "KEEP_REPLICATION"))
					{
						alt44 = CHECK;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "KEEP_CDC"))
					{
						alt44 = CHECKIDENT;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "enable_broker"))
					{
						alt44 = CLUSTERED;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "error_broker_conversations"))
					{
						alt44 = COLLATE;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "new_broker"))
					{
						alt44 = COLON;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "partial"))
					{
						alt44 = CONSTRAINT;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY"))
					{
						// A bare RECOVERY with no '=' after it. The gate above tests RECOVERY in a
						// separate OR clause, but here it is simply one more text comparison.
						alt44 = CONTAINED;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY"))
					{
						alt44 = CONTAINS;
					}
					else
					{
						// Reached by a word that passed the gate but failed its second-token
						// condition. Examples: filestream without '(', MOVE without a string, or
						// FILE, password, DESCRIPTION, STOPAT and the other value keywords written
						// without '='.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return ;
						}
						NoViableAltException nvae_d44s1 = new NoViableAltException("", ON, 1, (Antlr.Runtime.IIntStream)input);
						throw nvae_d44s1;
					}
				}
				else
				{
					// The first token is not a NonQuotedIdentifier with one of the gate's texts.
					// Examples are a variable, a quoted identifier, or an identifier such as an
					// unknown option word.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return ;
					}
					NoViableAltException nvae_d44s0 = new NoViableAltException("", ON, 0, (Antlr.Runtime.IIntStream)input);
					throw nvae_d44s0;
				}
			}
			finally
			{
			}
			// Dispatches on the chosen alternative. Each case consumes the option's tokens through
			// sub-rule calls and Match. After every step it checks state.failed, so a failure
			// during backtracking ends the rule immediately without consuming further tokens.
			switch (alt44)
			{
				case 1:
				{
					// PushFollow puts onto a stack the set of tokens that may follow this call
					// site. If copy_only_key hits a syntax error, its recovery can resynchronize
					// on those tokens. PopFollow runs before the failed check, so the stack stays
					// balanced when the sub-rule fails while backtracking.
					base.PushFollow(TransactSQLParser.Follow._copy_only_key_in_general_with_options3092);
					copy_only_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 2:
				{
					// The nested decision tests the type and text again because the outer decision
					// kept only an alternative number, not which of the two words matched.
					// "COMPRESSION" gives alt42 = 1 and "NO_COMPRESSION" gives alt42 = 2.
					int alt42 = 2;
					try
					{
						int LA42_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA42_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_COMPRESSION") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COMPRESSION")))
						{
							int LA42_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "COMPRESSION"))
							{
								alt42 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_COMPRESSION"))
							{
								alt42 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d42s1 = new NoViableAltException("", MATCHED, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d42s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d42s0 = new NoViableAltException("", MATCHED, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d42s0;
						}
					}
					finally
					{
					}
					switch (alt42)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._compression_key_in_general_with_options3098);
							compression_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._no_compression_key_in_general_with_options3102);
							no_compression_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 3:
				{
					// DESCRIPTION = value: the keyword sub-rule runs first, then '=' is required.
					// A missing '=' makes Match report a mismatch, or set state.failed while
					// backtracking.
					base.PushFollow(TransactSQLParser.Follow._description_key_in_general_with_options3107);
					description_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3109);
					if (state.failed) return ;
					// The value must be a string literal (ASCII or N'…'), handled by the
					// stringLiteral sub-rule, or a single @variable token matched directly.
					// Anything else raises a no-viable-alternative error for this decision.
					int alt43 = 2;
					try
					{
						int LA43_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA43_0 == ASCIIStringLiteral || LA43_0 == UnicodeStringLiteral))
						{
							alt43 = 1;
						}
						else if ((LA43_0 == Variable))
						{
							alt43 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d43s0 = new NoViableAltException("", MAXDOP, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d43s0;
						}
					}
					finally
					{
					}
					switch (alt43)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3113);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3117);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 4:
				{
					// NAME = value: an identifier, bare or bracketed, goes to backup_set_name,
					// while a variable is matched as one token. The outer decision has already
					// rejected literals and integers here.
					base.PushFollow(TransactSQLParser.Follow._name_key_in_general_with_options3122);
					name_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3124);
					if (state.failed) return ;
					int alt45 = 2;
					try
					{
						int LA45_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA45_0 == NonQuotedIdentifier || LA45_0 == QuotedIdentifier))
						{
							alt45 = 1;
						}
						else if ((LA45_0 == Variable))
						{
							alt45 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d45s0 = new NoViableAltException("", MERGE, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d45s0;
						}
					}
					finally
					{
					}
					switch (alt45)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._backup_set_name_in_general_with_options3127);
							backup_set_name();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3131);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 5:
				{
					base.PushFollow(TransactSQLParser.Follow._encryption_key_in_general_with_options3136);
					encryption_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 6:
				{
					base.PushFollow(TransactSQLParser.Follow._file_snapshot_key_in_general_with_options3140);
					file_snapshot_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 7:
				{
					// The shared RETAINDAYS/EXPIREDATE alternative is split here. The decision
					// repeats the outer three-token lookahead, but the text of LT(1) is what
					// finally separates the two words.
					int alt47 = 2;
					try
					{
						int LA47_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA47_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS")))
						{
							int LA47_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (LA47_1 == ASSIGNEQUAL && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS")))
							{
								int LA47_2 = ((Antlr.Runtime.IIntStream)input).LA(3);
								// A variable value fits either keyword, so the innermost tests
								// decide by text. For example, "RETAINDAYS = @d" gives alt47 = 2.
								if (LA47_2 == Variable && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE")))
								{
									int LA47_3 = ((Antlr.Runtime.IIntStream)input).LA(4);
									if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE"))
									{
										alt47 = 1;
									}
									else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS"))
									{
										alt47 = 2;
									}
									else
									{
										if (state.backtracking > 0)
										{
											state.failed = true;
											return ;
										}
										NoViableAltException nvae_d47s3 = new NoViableAltException("", MLComment, 3, (Antlr.Runtime.IIntStream)input);
										throw nvae_d47s3;
									}
								}
								else if (LA47_2 == LCURLY && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "EXPIREDATE"))
								{
									// The value's token type alone is enough here: '{' is valid
									// only after EXPIREDATE and an Integer only after RETAINDAYS.
									// For example, "RETAINDAYS = 30" gives alt47 = 2 without
									// reaching the variable path.
									alt47 = 1;
								}
								else if (LA47_2 == Integer && Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RETAINDAYS"))
								{
									alt47 = 2;
								}
								else
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return ;
									}
									NoViableAltException nvae_d47s2 = new NoViableAltException("", MLComment, 2, (Antlr.Runtime.IIntStream)input);
									throw nvae_d47s2;
								}
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d47s1 = new NoViableAltException("", MLComment, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d47s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d47s0 = new NoViableAltException("", MLComment, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d47s0;
						}
					}
					finally
					{
					}
					switch (alt47)
					{
						case 1:
						{
							// EXPIREDATE = value: after the keyword and '=', a '{' sends the value
							// to odbcdatetime, which parses the whole braced form. A variable is
							// matched as a single token.
							base.PushFollow(TransactSQLParser.Follow._expiredate_key_in_general_with_options3145);
							expiredate_key();
							base.PopFollow();
							if (state.failed) return ;
							this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3147);
							if (state.failed) return ;
							int alt46 = 2;
							try
							{
								int LA46_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
								if ((LA46_0 == LCURLY))
								{
									alt46 = 1;
								}
								else if ((LA46_0 == Variable))
								{
									alt46 = 2;
								}
								else
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return ;
									}
									NoViableAltException nvae_d46s0 = new NoViableAltException("", MINUS, 0, (Antlr.Runtime.IIntStream)input);
									throw nvae_d46s0;
								}
							}
							finally
							{
							}
							switch (alt46)
							{
								case 1:
								{
									base.PushFollow(TransactSQLParser.Follow._odbcdatetime_in_general_with_options3150);
									odbcdatetime();
									base.PopFollow();
									if (state.failed) return ;
									break;
								}
								case 2:
								{
									this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3154);
									if (state.failed) return ;
									break;
								}
							}
							break;
						}
						case 2:
						{
							// RETAINDAYS = value: the value is an Integer or a Variable, matched
							// as a token set rather than through a sub-rule.
							base.PushFollow(TransactSQLParser.Follow._retaindays_key_in_general_with_options3159);
							retaindays_key();
							base.PopFollow();
							if (state.failed) return ;
							this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3161);
							if (state.failed) return ;
							// Set match: if LA(1) is in the allowed set, the token is consumed.
							// Clearing errorRecovery ends any recovery mode, so the next syntax
							// error is reported again, and failed is reset. Otherwise a
							// MismatchedSetException is thrown, or state.failed is set while
							// backtracking.
							if (input.LA(1) == Integer || input.LA(1) == Variable)
							{
								input.Consume();
								state.errorRecovery = false;
								state.failed = false;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								MismatchedSetException mse6 = new MismatchedSetException(null, (IIntStream) input);
								throw mse6;
							}
							break;
						}
					}
					break;
				}
				case 8:
				{
					// INIT/NOINIT split: NOINIT gives alt48 = 1 (noinit_key) and INIT gives alt48
					// = 2 (init_key). Only the one identifier token decides.
					int alt48 = 2;
					try
					{
						int LA48_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA48_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "INIT") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOINIT")))
						{
							int LA48_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOINIT"))
							{
								alt48 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "INIT"))
							{
								alt48 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d48s1 = new NoViableAltException("", MOD, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d48s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d48s0 = new NoViableAltException("", MOD, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d48s0;
						}
					}
					finally
					{
					}
					switch (alt48)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._noinit_key_in_general_with_options3175);
							noinit_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._init_key_in_general_with_options3179);
							init_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 9:
				{
					// SKIP/NOSKIP split, decided the same way by the identifier's text. NOSKIP is
					// tested first, but the texts cannot both match.
					int alt49 = 2;
					try
					{
						int LA49_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA49_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "SKIP") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOSKIP")))
						{
							int LA49_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOSKIP"))
							{
								alt49 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "SKIP"))
							{
								alt49 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d49s1 = new NoViableAltException("", MultiLineComment, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d49s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d49s0 = new NoViableAltException("", MultiLineComment, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d49s0;
						}
					}
					finally
					{
					}
					switch (alt49)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._noskip_key_in_general_with_options3185);
							noskip_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._skip_key_in_general_with_options3189);
							skip_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 10:
				{
					// FORMAT/NOFORMAT split by the text of the identifier, using the same two-step
					// test as the other paired options.
					int alt50 = 2;
					try
					{
						int LA50_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA50_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FORMAT") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOFORMAT")))
						{
							int LA50_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOFORMAT"))
							{
								alt50 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "FORMAT"))
							{
								alt50 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d50s1 = new NoViableAltException("", N, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d50s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d50s0 = new NoViableAltException("", N, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d50s0;
						}
					}
					finally
					{
					}
					switch (alt50)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._noformat_key_in_general_with_options3195);
							noformat_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._format_key_in_general_with_options3199);
							format_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 11:
				{
					// MEDIADESCRIPTION = value takes the same value forms as DESCRIPTION: a string
					// literal through stringLiteral, or one @variable token.
					base.PushFollow(TransactSQLParser.Follow._mediadescription_key_in_general_with_options3204);
					mediadescription_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3206);
					if (state.failed) return ;
					int alt51 = 2;
					try
					{
						int LA51_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA51_0 == ASCIIStringLiteral || LA51_0 == UnicodeStringLiteral))
						{
							alt51 = 1;
						}
						else if ((LA51_0 == Variable))
						{
							alt51 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d51s0 = new NoViableAltException("", NEXT, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d51s0;
						}
					}
					finally
					{
					}
					switch (alt51)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3210);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3214);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 12:
				{
					// MEDIANAME = value: a string literal or a variable. The outer decision has
					// already rejected integers and identifiers for this keyword.
					base.PushFollow(TransactSQLParser.Follow._medianame_key_in_general_with_options3219);
					medianame_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3221);
					if (state.failed) return ;
					int alt52 = 2;
					try
					{
						int LA52_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA52_0 == ASCIIStringLiteral || LA52_0 == UnicodeStringLiteral))
						{
							alt52 = 1;
						}
						else if ((LA52_0 == Variable))
						{
							alt52 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d52s0 = new NoViableAltException("", NOCHECK, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d52s0;
						}
					}
					finally
					{
					}
					switch (alt52)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3225);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3229);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 13:
				{
					// BLOCKSIZE = value: an Integer or Variable is consumed by the same inline set
					// match used for RETAINDAYS, so "BLOCKSIZE = 65536" consumes three tokens.
					base.PushFollow(TransactSQLParser.Follow._blocksize_key_in_general_with_options3234);
					blocksize_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3236);
					if (state.failed) return ;
					if (input.LA(1) == Integer || input.LA(1) == Variable)
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						MismatchedSetException mse7 = new MismatchedSetException(null, (IIntStream) input);
						throw mse7;
					}
					break;
				}
				case 14:
				{
					// BUFFERCOUNT = value, with the same Integer-or-Variable set match as
					// BLOCKSIZE.
					base.PushFollow(TransactSQLParser.Follow._buffercount_key_in_general_with_options3249);
					buffercount_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3251);
					if (state.failed) return ;
					if (input.LA(1) == Integer || input.LA(1) == Variable)
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						MismatchedSetException mse8 = new MismatchedSetException(null, (IIntStream) input);
						throw mse8;
					}
					break;
				}
				case 15:
				{
					// MAXTRANSFERSIZE = value, with the same Integer-or-Variable set match. A
					// string value was already rejected by the outer decision.
					base.PushFollow(TransactSQLParser.Follow._maxtransfersize_key_in_general_with_options3264);
					maxtransfersize_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3266);
					if (state.failed) return ;
					if (input.LA(1) == Integer || input.LA(1) == Variable)
					{
						input.Consume();
						state.errorRecovery = false;
						state.failed = false;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						MismatchedSetException mse9 = new MismatchedSetException(null, (IIntStream) input);
						throw mse9;
					}
					break;
				}
				case 16:
				{
					// CHECKSUM/NO_CHECKSUM split. NO_CHECKSUM gives alt53 = 1 and CHECKSUM gives
					// alt53 = 2, each calling its own keyword sub-rule.
					int alt53 = 2;
					try
					{
						int LA53_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA53_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CHECKSUM") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_CHECKSUM")))
						{
							int LA53_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NO_CHECKSUM"))
							{
								alt53 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CHECKSUM"))
							{
								alt53 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d53s1 = new NoViableAltException("", NOLOCK, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d53s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d53s0 = new NoViableAltException("", NOLOCK, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d53s0;
						}
					}
					finally
					{
					}
					switch (alt53)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._no_checksum_key_in_general_with_options3279);
							no_checksum_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._checksum_key_in_general_with_options3283);
							checksum_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 17:
				{
					// STOP_ON_ERROR/CONTINUE_AFTER_ERROR split by the identifier's text.
					int alt54 = 2;
					try
					{
						int LA54_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA54_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CONTINUE_AFTER_ERROR") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOP_ON_ERROR")))
						{
							int LA54_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STOP_ON_ERROR"))
							{
								alt54 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "CONTINUE_AFTER_ERROR"))
							{
								alt54 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d54s1 = new NoViableAltException("", NONCLUSTERED, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d54s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d54s0 = new NoViableAltException("", NONCLUSTERED, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d54s0;
						}
					}
					finally
					{
					}
					switch (alt54)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stop_on_error_key_in_general_with_options3289);
							stop_on_error_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._continue_after_error_key_in_general_with_options3293);
							continue_after_error_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 18:
				{
					base.PushFollow(TransactSQLParser.Follow._restart_key_in_general_with_options3298);
					restart_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 19:
				{
					// STATS is followed by an optional "= Integer". alt55 starts at 2, and the
					// switch below has no case for 2. So when the next token is not '=', for
					// example ',' or ')', nothing more is consumed.
					base.PushFollow(TransactSQLParser.Follow._stats_key_in_general_with_options3302);
					stats_key();
					base.PopFollow();
					if (state.failed) return ;
					int alt55 = 2;
					try
					{
						int LA55_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA55_0 == ASSIGNEQUAL))
						{
							alt55 = 1;
						}
					}
					finally
					{
					}
					switch (alt55)
					{
						case 1:
						{
							// Once '=' is present, an Integer is required. "STATS = 10" consumes
							// both tokens, while "STATS = @p" matches '=' and then fails on the
							// Integer match.
							this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3305);
							if (state.failed) return ;
							this.Match((Antlr.Runtime.IIntStream)input, Integer, TransactSQLParser.Follow._Integer_in_general_with_options3307);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 20:
				{
					// REWIND/NOREWIND split. Here the positive word is tested first: REWIND gives
					// alt56 = 1.
					int alt56 = 2;
					try
					{
						int LA56_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA56_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REWIND") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOREWIND")))
						{
							int LA56_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "REWIND"))
							{
								alt56 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOREWIND"))
							{
								alt56 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d56s1 = new NoViableAltException("", NORESEED, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d56s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d56s0 = new NoViableAltException("", NORESEED, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d56s0;
						}
					}
					finally
					{
					}
					switch (alt56)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._rewind_key_in_general_with_options3314);
							rewind_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._norewind_key_in_general_with_options3318);
							norewind_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 21:
				{
					// UNLOAD/NOUNLOAD split, in the same pattern as REWIND/NOREWIND.
					int alt57 = 2;
					try
					{
						int LA57_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA57_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "UNLOAD") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOUNLOAD")))
						{
							int LA57_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "UNLOAD"))
							{
								alt57 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NOUNLOAD"))
							{
								alt57 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d57s1 = new NoViableAltException("", NOT, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d57s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d57s0 = new NoViableAltException("", NOT, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d57s0;
						}
					}
					finally
					{
					}
					switch (alt57)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._unload_key_in_general_with_options3324);
							unload_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._nounload_key_in_general_with_options3328);
							nounload_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 22:
				{
					// RECOVERY, NORECOVERY or STANDBY followed by '=' and a value. The first
					// token's text picks which of the three keyword sub-rules runs, after which
					// all three share the same tail.
					int alt58 = 3;
					try
					{
						int LA58_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if (LA58_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY") || Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY")))
						{
							int LA58_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "RECOVERY"))
							{
								alt58 = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "NORECOVERY"))
							{
								alt58 = 2;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "STANDBY"))
							{
								alt58 = 3;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d58s1 = new NoViableAltException("", NOTRUNCATE, 1, (Antlr.Runtime.IIntStream)input);
								throw nvae_d58s1;
							}
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d58s0 = new NoViableAltException("", NOTRUNCATE, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d58s0;
						}
					}
					finally
					{
					}
					switch (alt58)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._recovery_key_in_general_with_options3335);
							recovery_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							base.PushFollow(TransactSQLParser.Follow._norecovery_key_in_general_with_options3339);
							norecovery_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 3:
						{
							base.PushFollow(TransactSQLParser.Follow._standby_key_in_general_with_options3343);
							standby_key();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					// The '=' and value are matched once, after the inner switch, because all
					// three keywords take the same value forms: a string literal or a variable.
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3347);
					if (state.failed) return ;
					int alt59 = 2;
					try
					{
						int LA59_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA59_0 == ASCIIStringLiteral || LA59_0 == UnicodeStringLiteral))
						{
							alt59 = 1;
						}
						else if ((LA59_0 == Variable))
						{
							alt59 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d59s0 = new NoViableAltException("", NULL, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d59s0;
						}
					}
					finally
					{
					}
					switch (alt59)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3351);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3355);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 23:
				{
					base.PushFollow(TransactSQLParser.Follow._no_truncate_key_in_general_with_options3360);
					no_truncate_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 24:
				{
					base.PushFollow(TransactSQLParser.Follow._replace_key_in_general_with_options3364);
					replace_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 25:
				{
					base.PushFollow(TransactSQLParser.Follow._restricted_user_key_in_general_with_options3371);
					restricted_user_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 26:
				{
					base.PushFollow(TransactSQLParser.Follow._credential_key_in_general_with_options3376);
					credential_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 27:
				{
					base.PushFollow(TransactSQLParser.Follow._file_key_in_general_with_options3382);
					file_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3384);
					if (state.failed) return ;
					// FILE = value accepts three forms: a string literal, an Integer or a
					// Variable. The token type alone picks the form, so the switch tests LA(1)
					// directly.
					int alt60 = 3;
					try
					{
						switch (((Antlr.Runtime.IIntStream)input).LA(1))
						{
							case ASCIIStringLiteral:
							case UnicodeStringLiteral:
							{
								alt60 = 1;
								break;
							}
							case Integer:
							{
								alt60 = 2;
								break;
							}
							case Variable:
							{
								alt60 = 3;
								break;
							}
						// Any other token after "FILE =", such as an identifier, raises a
						// no-viable-alternative error for this decision.
						default:
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d60s0 = new NoViableAltException("", NonQuotedIdentifier, 0, (Antlr.Runtime.IIntStream)input);
								throw nvae_d60s0;
							}
						}
					}
					finally
					{
					}
					switch (alt60)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3388);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Integer, TransactSQLParser.Follow._Integer_in_general_with_options3392);
							if (state.failed) return ;
							break;
						}
						case 3:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3396);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 28:
				{
					// PASSWORD = value: a string literal or a variable. The outer decision has
					// already excluded integers.
					base.PushFollow(TransactSQLParser.Follow._password_key_in_general_with_options3404);
					password_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3406);
					if (state.failed) return ;
					int alt61 = 2;
					try
					{
						int LA61_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA61_0 == ASCIIStringLiteral || LA61_0 == UnicodeStringLiteral))
						{
							alt61 = 1;
						}
						else if ((LA61_0 == Variable))
						{
							alt61 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d61s0 = new NoViableAltException("", Number, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d61s0;
						}
					}
					finally
					{
					}
					switch (alt61)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3410);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3414);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 29:
				{
					base.PushFollow(TransactSQLParser.Follow._keep_replication_key_in_general_with_options3420);
					keep_replication_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 30:
				{
					base.PushFollow(TransactSQLParser.Follow._keep_cdc_key_in_general_with_options3424);
					keep_cdc_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 31:
				{
					base.PushFollow(TransactSQLParser.Follow._enable_broker_key_in_general_with_options3428);
					enable_broker_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 32:
				{
					base.PushFollow(TransactSQLParser.Follow._error_broker_conversations_key_in_general_with_options3435);
					error_broker_conversations_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 33:
				{
					base.PushFollow(TransactSQLParser.Follow._new_broker_key_in_general_with_options3442);
					new_broker_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 34:
				{
					// FILESTREAM takes a fixed sequence: the keyword, '(', the directory-name
					// keyword, '=', a directory name and ')'. Nothing is optional, so any missing
					// token fails at the matching step.
					base.PushFollow(TransactSQLParser.Follow._filestream_key_in_general_with_options3446);
					filestream_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, LPAREN, TransactSQLParser.Follow._LPAREN_in_general_with_options3448);
					if (state.failed) return ;
					base.PushFollow(TransactSQLParser.Follow._directory_name_key_in_general_with_options3450);
					directory_name_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3452);
					if (state.failed) return ;
					base.PushFollow(TransactSQLParser.Follow._directory_name_in_general_with_options3454);
					directory_name();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, RPAREN, TransactSQLParser.Follow._RPAREN_in_general_with_options3456);
					if (state.failed) return ;
					break;
				}
				case 35:
				{
					// STOPAT = value: a string literal or a variable, decided by the token type.
					base.PushFollow(TransactSQLParser.Follow._stopat_key_in_general_with_options3460);
					stopat_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3462);
					if (state.failed) return ;
					int alt62 = 2;
					try
					{
						int LA62_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA62_0 == ASCIIStringLiteral || LA62_0 == UnicodeStringLiteral))
						{
							alt62 = 1;
						}
						else if ((LA62_0 == Variable))
						{
							alt62 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d62s0 = new NoViableAltException("", O, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d62s0;
						}
					}
					finally
					{
					}
					switch (alt62)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3465);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3469);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 36:
				{
					base.PushFollow(TransactSQLParser.Follow._stopatmark_key_in_general_with_options3474);
					stopatmark_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3476);
					if (state.failed) return ;
					// STOPATMARK accepts only a string literal after '=', followed by an optional
					// AFTER clause.
					base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3478);
					stringLiteral();
					base.PopFollow();
					if (state.failed) return ;
					// alt63 defaults to 2, which means the AFTER clause is skipped; it becomes 1
					// only when the exact token shape is seen. The lookahead walks an identifier,
					// then '{', an optional Whitespace, ODBCDateTime, an optional Whitespace, and
					// '}', testing each token in order.
					int alt63 = 2;
					try
					{
						int LA63_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA63_0 == NonQuotedIdentifier))
						{
							int LA63_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if ((LA63_1 == LCURLY))
							{
								int LA63_2 = ((Antlr.Runtime.IIntStream)input).LA(3);
								if ((LA63_2 == Whitespace))
								{
									int LA63_3 = ((Antlr.Runtime.IIntStream)input).LA(4);
									if ((LA63_3 == ODBCDateTime))
									{
										int LA63_4 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if ((LA63_4 == Whitespace))
										{
											int LA63_5 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if ((LA63_5 == RCURLY))
											{
												int LA63_8 = ((Antlr.Runtime.IIntStream)input).LA(7);
												// The "after" text test comes last, so an identifier
												// with a different text stays at alt63 = 2 and is
												// left for the caller. Because Whitespace tokens are
												// tested explicitly, this depends on spaces inside
												// the braces reaching the parser as tokens.
												if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
												{
													alt63 = 1;
												}
											}
										}
										else if ((LA63_4 == RCURLY))
										{
											int LA63_7 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
											{
												alt63 = 1;
											}
										}
									}
								}
								else if ((LA63_2 == ODBCDateTime))
								{
									int LA63_6 = ((Antlr.Runtime.IIntStream)input).LA(4);
									if ((LA63_6 == Whitespace))
									{
										int LA63_9 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if ((LA63_9 == RCURLY))
										{
											int LA63_14 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
											{
												alt63 = 1;
											}
										}
									}
									else if ((LA63_6 == RCURLY))
									{
										int LA63_10 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
										{
											alt63 = 1;
										}
									}
								}
							}
						}
					}
					finally
					{
					}
					switch (alt63)
					{
						case 1:
						{
							// Consumes the AFTER keyword, then lets odbcdatetime consume the
							// braced value whose shape the lookahead just checked.
							base.PushFollow(TransactSQLParser.Follow._after_key_in_general_with_options3481);
							after_key();
							base.PopFollow();
							if (state.failed) return ;
							base.PushFollow(TransactSQLParser.Follow._odbcdatetime_in_general_with_options3483);
							odbcdatetime();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 37:
				{
					base.PushFollow(TransactSQLParser.Follow._stopbeforemark_key_in_general_with_options3489);
					stopbeforemark_key();
					base.PopFollow();
					if (state.failed) return ;
					this.Match((Antlr.Runtime.IIntStream)input, ASSIGNEQUAL, TransactSQLParser.Follow._ASSIGNEQUAL_in_general_with_options3491);
					if (state.failed) return ;
					// STOPBEFOREMARK follows the same pattern as STOPATMARK: a required string
					// literal and the same optional AFTER clause, detected with identical
					// lookahead.
					base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3493);
					stringLiteral();
					base.PopFollow();
					if (state.failed) return ;
					int alt64 = 2;
					try
					{
						int LA64_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA64_0 == NonQuotedIdentifier))
						{
							int LA64_1 = ((Antlr.Runtime.IIntStream)input).LA(2);
							if ((LA64_1 == LCURLY))
							{
								int LA64_2 = ((Antlr.Runtime.IIntStream)input).LA(3);
								if ((LA64_2 == Whitespace))
								{
									int LA64_3 = ((Antlr.Runtime.IIntStream)input).LA(4);
									if ((LA64_3 == ODBCDateTime))
									{
										int LA64_4 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if ((LA64_4 == Whitespace))
										{
											int LA64_5 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if ((LA64_5 == RCURLY))
											{
												int LA64_8 = ((Antlr.Runtime.IIntStream)input).LA(7);
												if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
												{
													alt64 = 1;
												}
											}
										}
										else if ((LA64_4 == RCURLY))
										{
											int LA64_7 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
											{
												alt64 = 1;
											}
										}
									}
								}
								else if ((LA64_2 == ODBCDateTime))
								{
									int LA64_6 = ((Antlr.Runtime.IIntStream)input).LA(4);
									if ((LA64_6 == Whitespace))
									{
										int LA64_9 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if ((LA64_9 == RCURLY))
										{
											int LA64_14 = ((Antlr.Runtime.IIntStream)input).LA(6);
											if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
											{
												alt64 = 1;
											}
										}
									}
									else if ((LA64_6 == RCURLY))
									{
										int LA64_10 = ((Antlr.Runtime.IIntStream)input).LA(5);
										if (Extensions.equalsIgnoreCase(Extensions.getText(((Antlr.Runtime.ITokenStream)input).LT(1)), "after"))
										{
											alt64 = 1;
										}
									}
								}
							}
						}
					}
					finally
					{
					}
					// Same as the STOPATMARK branch: when alt64 stays 2, the rule ends right after
					// the string literal.
					switch (alt64)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._after_key_in_general_with_options3496);
							after_key();
							base.PopFollow();
							if (state.failed) return ;
							base.PushFollow(TransactSQLParser.Follow._odbcdatetime_in_general_with_options3498);
							odbcdatetime();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 38:
				{
					// MOVE takes a string literal, then TO, then a string literal or a variable.
					// The outer decision checked only the first string, so a missing TO is caught
					// by to_key here.
					base.PushFollow(TransactSQLParser.Follow._move_key_in_general_with_options3504);
					move_key();
					base.PopFollow();
					if (state.failed) return ;
					base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3506);
					stringLiteral();
					base.PopFollow();
					if (state.failed) return ;
					base.PushFollow(TransactSQLParser.Follow._to_key_in_general_with_options3508);
					to_key();
					base.PopFollow();
					if (state.failed) return ;
					// The target after TO is a string literal or a @variable. Any other token
					// raises a no-viable-alternative error.
					int alt65 = 2;
					try
					{
						int LA65_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
						if ((LA65_0 == ASCIIStringLiteral || LA65_0 == UnicodeStringLiteral))
						{
							alt65 = 1;
						}
						else if ((LA65_0 == Variable))
						{
							alt65 = 2;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return ;
							}
							NoViableAltException nvae_d65s0 = new NoViableAltException("", OFF, 0, (Antlr.Runtime.IIntStream)input);
							throw nvae_d65s0;
						}
					}
					finally
					{
					}
					switch (alt65)
					{
						case 1:
						{
							base.PushFollow(TransactSQLParser.Follow._stringLiteral_in_general_with_options3511);
							stringLiteral();
							base.PopFollow();
							if (state.failed) return ;
							break;
						}
						case 2:
						{
							this.Match((Antlr.Runtime.IIntStream)input, Variable, TransactSQLParser.Follow._Variable_in_general_with_options3513);
							if (state.failed) return ;
							break;
						}
					}
					break;
				}
				case 39:
				{
					base.PushFollow(TransactSQLParser.Follow._partial_key_in_general_with_options3518);
					partial_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 40:
				{
					// A bare RECOVERY, with no '=' after it, is just the keyword.
					base.PushFollow(TransactSQLParser.Follow._recovery_key_in_general_with_options3522);
					recovery_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
				case 41:
				{
					// A bare NORECOVERY, like the bare RECOVERY case, consumes only the keyword.
					base.PushFollow(TransactSQLParser.Follow._norecovery_key_in_general_with_options3526);
					norecovery_key();
					base.PopFollow();
					if (state.failed) return ;
					break;
				}
			}
		}
		catch (RecognitionException re)
		{
			// Any RecognitionException thrown while not backtracking ends up here. ReportError
			// records it and Recover skips tokens to resynchronize. The method then returns
			// normally, so the calling rule carries on from the recovered position and no
			// exception escapes this rule.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// do for sure before leaving
			LeaveRule("general_with_options", DBCC);
		}
	}
}
}

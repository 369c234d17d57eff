/*
 * Parses a run of PL/SQL statements and <<label>> declarations as a loop that needs at least one
 * item and picks each item by looking one or two tokens ahead. Each statement must be followed by
 * end of file, Preprocessor_END or SEMICOLON, and that terminator is consumed. Each label goes
 * through label_declaration, whose label_name result is passed to OpenLabelScope outside
 * backtracking. Recognition errors are reported and recovered inside each rule, and LeaveRule runs
 * in finally on every exit.
 */
#pragma warning disable 162
#pragma warning disable 219
using Antlr.Runtime;

using Hashtable = System.Collections.Hashtable;


using System;


namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.Diagnostics.CodeAnalysis;


	public partial class PLSQLALLV1Parser : BaseParser {
		/// <summary>
		/// Token type codes compared with input.LA values in the lookahead tests of
		/// seq_of_statements; PERCENT, SQL92_RESERVED_DATE and SQL92_RESERVED_FOR also bound
		/// inclusive ranges there.
		/// </summary>
		public const int DELIMITED_ID = 24;
		public const int GREATER_THAN_OP = 39;
		public const int PERCENT = 65;
		public const int Preprocessor_END = 98;
		public const int SQL92_RESERVED_DATE = 150;
		public const int SQL92_RESERVED_FOR = 163;
		public const int TRIPPLE_PERIOD = 209;
		[GrammarRule("seq_of_statements")]
		private void seq_of_statements() {
			EnterRule("seq_of_statements", 671);
PLSQLALLV1Parser.label_declaration_return label_declaration345 = default(PLSQLALLV1Parser.label_declaration_return);

			try {
				int cnt412=0;
				do {
					// The default 3 means no item starts here: the switch then leaves the loop, or
					// fails if nothing has been parsed yet.
					int alt412=3;
					try {
						 int LA412_1 = input.LA(1);
						 // For token 158 a statement is chosen only when the second token is in
						 // this set; otherwise alt412 stays 3. For example, 158 followed by a
						 // token outside the set ends the loop once at least one item was parsed.
						 if ((LA412_1==158)) {
							 int LA412_7 = input.LA(2);
							 if ((LA412_7==7||LA412_7==9||LA412_7==LEFT_PAREN||(LA412_7>=PERCENT && LA412_7<=PERIOD)) ) {
							    alt412 = 1;
							}
							
						}
						else if ((LA412_1==159)) {
							 int LA412_8 = input.LA(2);
							 // Token 159 accepts a wider set of second tokens, including end of
							 // file and SEMICOLON.
							 if ((LA412_8==TokenTypes.EndOfFile||LA412_8==7||LA412_8==9||LA412_8==DELIMITED_ID||LA412_8==LEFT_PAREN||(LA412_8>=PERCENT && LA412_8<=PERIOD)||(LA412_8>=PLSQL_NON_RESERVED_PIVOT && LA412_8<=PLSQL_NON_RESERVED_UNPIVOT)||LA412_8==81||LA412_8==Preprocessor_END||LA412_8==117||LA412_8==SEMICOLON||LA412_8==144||(LA412_8>=SQL92_RESERVED_CURRENT && LA412_8<=SQL92_RESERVED_DATE)||LA412_8==SQL92_RESERVED_DELETE||(LA412_8>=SQL92_RESERVED_EXCEPTION && LA412_8<=SQL92_RESERVED_FOR)||LA412_8==183||LA412_8==196||LA412_8==TRIPPLE_PERIOD) ) {
							    alt412 = 1;
							}

						}
						else if ((LA412_1==52)) {
							alt412=2;
						}


						else if ((LA412_1==12||LA412_1==20||LA412_1==24||LA412_1==45||LA412_1==51||(LA412_1>=70 && LA412_1<=71)||LA412_1==79||LA412_1==81||LA412_1==100||LA412_1==117||LA412_1==124||LA412_1==136||LA412_1==141||LA412_1==144||(LA412_1>=147 && LA412_1<=149)||LA412_1==151||LA412_1==153||(LA412_1>=160 && LA412_1<=163)||(LA412_1>=165 && LA412_1<=166)||LA412_1==170||LA412_1==176||(LA412_1>=183 && LA412_1<=184)||LA412_1==189||LA412_1==191||LA412_1==196||LA412_1==199||LA412_1==204||LA412_1==214) ) {
						    alt412 = 1;
						}
					} finally {		}

					switch (alt412) 
				{
				case 1 :
					// PlSql.g:2450:5: statement
					{
					PushFollow(Follow._statement_in_seq_of_statements32650);
					statement();
					PopFollow();

					if (state.failed)  return ;
					// SkipRestOfStatement runs before the terminator test, so that test sees
					// whatever token it leaves next.
					SkipRestOfStatement();
					// Consuming the terminator and clearing errorRecovery and failed lets the next
					// iteration start from a clean state.
					if (input.LA(1) == TokenTypes.EndOfFile || input.LA(1) == Preprocessor_END || input.LA(1) == SEMICOLON) {
					    input.Consume();
					    state.errorRecovery=false;state.failed=false;

					}
					else 
					{
					    // While backtracking, a missing terminator is reported through
					    // state.failed instead of an exception.
					    if (state.backtracking > 0) {state.failed = true;  return ;}
					    MismatchedSetException mse = new MismatchedSetException(null, input);
					    throw mse;
					}
					}
					break;
				case 2 :
					// PlSql.g:2452:12: label_declaration
					{
					PushFollow(Follow._label_declaration_in_seq_of_statements32665);
					label_declaration345 = label_declaration();
					PopFollow();

					if (state.failed)  return ;
					// OpenLabelScope runs only in a real parse, never while backtracking, and
					// receives the default value when no return scope came back.
					if (state.backtracking == 0)
					{OpenLabelScope((label_declaration345 != null ? label_declaration345.labelName : default(ParserRuleReturnScope<IToken>))); }
					}
					break;

				default:
					// Third alternative: leave the loop if at least one item was parsed, otherwise
					// raise EarlyExitException, which the catch below reports and recovers from.
					if (cnt412 >= 1) goto loop412;

					if (state.backtracking > 0) {state.failed = true;  return ;}
					EarlyExitException eee412 = new EarlyExitException( 1479, input );
					throw eee412;
				}

				cnt412++;
			} while(true);

			loop412:
				;   // Stops C# compiler whinging that label 'loop412' has no statements
			}
			catch (RecognitionException e) {
				// The exception stops here, so the caller of seq_of_statements does not see it.
				ReportError(e);
				Recover(input, e);
			}
			finally {
				LeaveRule("seq_of_statements", 671);
			}
			return ;
		}

		[GrammarRule("label_declaration")]
		private PLSQLALLV1Parser.label_declaration_return label_declaration() {
			EnterRule("label_declaration", 672);
			PLSQLALLV1Parser.label_declaration_return retval = new PLSQLALLV1Parser.label_declaration_return(this);
			// Start is the first lookahead token before anything is matched; Stop is set only
			// after the closing tokens, to the last consumed token, and stays unset on an early
			// return or an exception.
			retval.Start = (IToken)input.LT(1);

			IToken LESS_THAN_OP346 = null;
			ParserRuleReturnScope<IToken> label_name347 = null;


			try {
				// PlSql.g:2455:3: ( LESS_THAN_OP LESS_THAN_OP label_name GREATER_THAN_OP GREATER_THAN_OP )
				// PlSql.g:2456:4: LESS_THAN_OP LESS_THAN_OP label_name GREATER_THAN_OP GREATER_THAN_OP
				{
				// Two LESS_THAN_OP tokens open the label; a failure during backtracking returns
				// retval at once.
				LESS_THAN_OP346=(IToken)Match(input,LESS_THAN_OP,Follow._LESS_THAN_OP_in_label_declaration32697); if (state.failed) return retval;
				Match(input,LESS_THAN_OP,Follow._LESS_THAN_OP_in_label_declaration32699); if (state.failed) return retval;
				PushFollow(Follow._label_name_in_label_declaration32712);
				label_name347 = label_name();
				PopFollow();

				if (state.failed) return retval;
				// labelName is recorded only outside backtracking, so a speculative parse leaves
				// it at its default.
				if ( (state.backtracking==0) ) {
				  retval.labelName =  label_name347;
				}
				Match(input,GREATER_THAN_OP,Follow._GREATER_THAN_OP_in_label_declaration32720); if (state.failed) return retval;
				Match(input,GREATER_THAN_OP,Follow._GREATER_THAN_OP_in_label_declaration32722); if (state.failed) return retval;

				}

				retval.Stop = (IToken)input.LT(-1);


			}
			catch (RecognitionException e) {
				ReportError(e);
				Recover(input, e);
			}
			finally {
				LeaveRule("label_declaration", 672);
			}
			return retval;
		}
}
}

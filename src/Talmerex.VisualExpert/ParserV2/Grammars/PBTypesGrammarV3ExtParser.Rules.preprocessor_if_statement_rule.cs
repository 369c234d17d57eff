/*
 * Recognizes a conditional-compilation if construct: a #if keyword, an optional NOT, exactly two
 * ID tokens and THEN, followed by one of two forms. The single-statement form is one statement on
 * the same line with an optional #else statement. The block form opens with a SEMI or delimiter
 * and allows zero or more #elseif branches, an optional #else branch and a closing #end if.
 * Sub-parts are parsed by other rule methods bracketed by PushFollow/PopFollow. A failure while
 * backtracking sets state.failed and returns early; otherwise a NoViableAltException is thrown,
 * then reported and recovered at the bottom. Two helpers push and pop an IfStatementCombined entry
 * on a method stack, and both do nothing while backtracking.
 */
using Talmerex.VisualExpert.Common;
using static Talmerex.VisualExpert.ParserManagerV2.VEPBMethodsStack;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserV2;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;

public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    [Antlr.Runtime.GrammarRuleAttribute("preprocessor_if_statement_rule")]
    private void preprocessor_if_statement_rule()
    {
     	// EnterRule is paired with LeaveRule in the finally block, so the pair is kept on every
     	// exit path, including each early return after state.failed and each caught
     	// RecognitionException.
     	EnterRule("preprocessor_if_statement_rule", INT);
		try
		{
			{
			// The follow set pushed here tells error recovery which tokens may legally come after
			// the #if keyword; PopFollow must run after every successful sub-rule call or later
			// recovery would use a stale set.
			PushFollow(Follow._hashif_key_in_preprocessor_if_statement_rule8729);
			hashif_key();
			PopFollow();
			// state.failed is only set during speculative parsing; returning at once lets the
			// enclosing backtracking attempt rewind the input and try another alternative.
			if (state.failed) return ;

			// ( NOT )?
			int alt86 = 2;
			try
			{

			// One token of lookahead is enough: NOT is consumed only when it is the next token,
			// otherwise alt86 stays 2 and nothing is consumed.
			int LA86_0 = input.LA(1);

			if ((LA86_0 == NOT))
			{
				alt86 = 1;
			}
			}
			finally 	{
			}
			switch (alt86)
			{
			case 1:
				{
				Match(input,NOT,Follow._NOT_in_preprocessor_if_statement_rule8731); if (state.failed) return ;

				}
				break;

			}

			// The condition is exactly two identifiers after the optional NOT; no other operators
			// or nesting are accepted, so any other token here is a mismatch.
			Match(input,ID,Follow._ID_in_preprocessor_if_statement_rule8734); if (state.failed) return ;
			Match(input,ID,Follow._ID_in_preprocessor_if_statement_rule8736); if (state.failed) return ;
			Match(input,THEN,Follow._THEN_in_preprocessor_if_statement_rule8738); if (state.failed) return ;

			// single statement form or block form
			int alt381 = 2;
			try
			{

			// Chooses the form from the token after THEN: a token that can start a statement
			// selects the single-statement form, SEMI, EOF or NEWLINE select the block form, and
			// anything else fails. This start set includes the range CALL to CASE, while the
			// statement loops further down test only CALL, so a CASE here still selects form 1.
			int LA381_0 = input.LA(1);

			if ((LA381_0 == 5 || LA381_0 == 8 || ( LA381_0 >= BLOB && LA381_0 <= BYTE ) || ( LA381_0 >= CALL && LA381_0 <= CASE ) || ( LA381_0 >= CHAR && LA381_0 <= CHARACTER ) || ( LA381_0 >= CHOOSE && LA381_0 <= COLON ) || LA381_0 == COMMIT || ( LA381_0 >= CONNECT && LA381_0 <= CONTINUE ) || LA381_0 == CREATE || ( LA381_0 >= DATETIME && LA381_0 <= DESCRIBE ) || ( LA381_0 >= DESTROY && LA381_0 <= DISCONNECT ) || LA381_0 == 48 || LA381_0 == 50 || ( LA381_0 >= DQUOTED_STRING && LA381_0 <= DynamicIdentifier ) || LA381_0 == ENUM || ( LA381_0 >= EVENT && LA381_0 <= EXIT ) || LA381_0 == EXTERNAL || ( LA381_0 >= FALSE && LA381_0 <= FETCH ) || LA381_0 == 76 || LA381_0 == 79 || ( LA381_0 >= GLOBALCALL && LA381_0 <= GOTO ) || LA381_0 == 88 || LA381_0 == 92 || LA381_0 == ID || LA381_0 == IF || ( LA381_0 >= IN && LA381_0 <= INTEGER ) || ( LA381_0 >= LOCAL && LA381_0 <= LONGPTR ) || LA381_0 == 124 || LA381_0 == 139 || LA381_0 == 141 || LA381_0 == 144 || ( LA381_0 >= OUT && LA381_0 <= OUTPUT ) || LA381_0 == 149 || LA381_0 == 156 || LA381_0 == 158 || ( LA381_0 >= PRIVATE && LA381_0 <= PROTECTEDWRITE ) || LA381_0 == 168 || LA381_0 == 170 || LA381_0 == 174 || ( LA381_0 >= RELEASE && LA381_0 <= ROLLBACK ) || ( LA381_0 >= SELECT && LA381_0 <= SELECTBLOB ) || ( LA381_0 >= STATIC && LA381_0 <= STRING ) || LA381_0 == 194 || LA381_0 == 201 || ( LA381_0 >= TIME && LA381_0 <= TIMETYPE ) || ( LA381_0 >= TRIGGER && LA381_0 <= TRY ) || ( LA381_0 >= UINT && LA381_0 <= UNSIGNEDLONG ) || ( LA381_0 >= UPDATE && LA381_0 <= UPDATEBLOB ) || LA381_0 == WINDOW))
			{
				alt381 = 1;
			}
			else if ((LA381_0 == SEMI || LA381_0 == EOF || LA381_0 == NEWLINE))
			{
				alt381 = 2;
			}
			else 
			{
				// While backtracking, the failure is signalled through state.failed instead of an
				// exception, which keeps speculative attempts cheap; outside backtracking the
				// exception is caught at the bottom of the method.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d381s0 =
					new NoViableAltException("", 381, 0, input);

				throw nvae_d381s0;
			}
			}
			finally 	{
			}
			switch (alt381)
			{
			case 1:
				{
				// ( choose_case_part_start )?
				int alt87 = 2;
				try
				{

				// A leading CASE token triggers choose_case_part_start before the statement; with
				// any other token the optional part is skipped and nothing is consumed.
				int LA87_0 = input.LA(1);

				if ((LA87_0 == CASE))
				{
					alt87 = 1;
				}
				}
				finally 	{
				}
				switch (alt87)
				{
				case 1:
					{
					PushFollow(Follow._choose_case_part_start_in_preprocessor_if_statement_rule8750);
					choose_case_part_start();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// In the single-statement form exactly one statement follows THEN, and no #end if
				// is expected afterwards.
				PushFollow(Follow._statement_in_preprocessor_if_statement_rule8753);
				statement();
				PopFollow();
				if (state.failed) return ;

				// ( hashelse_key ( choose_case_part_start )? statement )?
				int alt88 = 2;
				try
				{

				// A #else here is only taken when the syntactic predicate synpred30 succeeds on a
				// speculative parse; otherwise the #else token is left unconsumed for the caller
				// and the rule ends after the single statement.
				int LA88_0 = input.LA(1);

				if ((LA88_0 == HashELSE))
				{
					int LA88_1 = input.LA(2);

					if ((EvaluatePredicate(synpred30_PBTypesGrammarV3Ext_fragment)))
					{
						alt88 = 1;
					}
				}
				}
				finally 	{
				}
				switch (alt88)
				{
				case 1:
					{
					// The #else branch of the single-statement form mirrors the then branch: an
					// optional case start followed by exactly one statement.
					PushFollow(Follow._hashelse_key_in_preprocessor_if_statement_rule8770);
					hashelse_key();
					PopFollow();
					if (state.failed) return ;

					// ( choose_case_part_start )?
					int alt89 = 2;
					try
					{

					int LA89_0 = input.LA(1);

					if ((LA89_0 == CASE))
					{
						alt89 = 1;
					}
					}
					finally 	{
					}
					switch (alt89)
					{
					case 1:
						{
						PushFollow(Follow._choose_case_part_start_in_preprocessor_if_statement_rule8772);
						choose_case_part_start();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					PushFollow(Follow._statement_in_preprocessor_if_statement_rule8775);
					statement();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				}
				break;
			// Block form: the header line must end with SEMI or a delimiter before any body
			// statement is read.
			case 2:
				{
				// ( SEMI | delim )
				int alt369 = 2;
				try
				{

				int LA369_0 = input.LA(1);

				// SEMI is matched as a token directly, while EOF and NEWLINE are handed to the
				// delim rule, which consumes them in its own way.
				if ((LA369_0 == SEMI))
				{
					alt369 = 1;
				}
				else if ((LA369_0 == EOF || LA369_0 == NEWLINE))
				{
					alt369 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d369s0 =
						new NoViableAltException("", 369, 0, input);

					throw nvae_d369s0;
				}
				}
				finally 	{
				}
				switch (alt369)
				{
				case 1:
					{
					Match(input,SEMI,Follow._SEMI_in_preprocessor_if_statement_rule8788); if (state.failed) return ;

					}
					break;
				case 2:
					{
					PushFollow(Follow._delim_in_preprocessor_if_statement_rule8792);
					delim();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// ( choose_case_part_start )?
				int alt91 = 2;
				try
				{

				int LA91_0 = input.LA(1);

				// The body may open with a case-part start, tested the same way as in the
				// single-statement form.
				if ((LA91_0 == CASE))
				{
					alt91 = 1;
				}
				}
				finally 	{
				}
				switch (alt91)
				{
				case 1:
					{
					PushFollow(Follow._choose_case_part_start_in_preprocessor_if_statement_rule8804);
					choose_case_part_start();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				// ( statement )*
				try
				{
				// Reads body statements until the next token cannot start one; HashELSEIF,
				// HashELSE, HashEND and also CASE end the loop, so an empty body is accepted.
				bool loop92 = true;
				while (loop92)
				{
					int alt92 = 2;
					try
					{

					int LA92_0 = input.LA(1);

					if ((LA92_0 == 5 || LA92_0 == 8 || ( LA92_0 >= BLOB && LA92_0 <= BYTE ) || LA92_0 == CALL || ( LA92_0 >= CHAR && LA92_0 <= CHARACTER ) || ( LA92_0 >= CHOOSE && LA92_0 <= COLON ) || LA92_0 == COMMIT || ( LA92_0 >= CONNECT && LA92_0 <= CONTINUE ) || LA92_0 == CREATE || ( LA92_0 >= DATETIME && LA92_0 <= DESCRIBE ) || ( LA92_0 >= DESTROY && LA92_0 <= DISCONNECT ) || LA92_0 == 48 || LA92_0 == 50 || ( LA92_0 >= DQUOTED_STRING && LA92_0 <= DynamicIdentifier ) || LA92_0 == ENUM || ( LA92_0 >= EVENT && LA92_0 <= EXIT ) || LA92_0 == EXTERNAL || ( LA92_0 >= FALSE && LA92_0 <= FETCH ) || LA92_0 == 76 || LA92_0 == 79 || ( LA92_0 >= GLOBALCALL && LA92_0 <= GOTO ) || LA92_0 == 88 || LA92_0 == 92 || LA92_0 == ID || LA92_0 == IF || ( LA92_0 >= IN && LA92_0 <= INTEGER ) || ( LA92_0 >= LOCAL && LA92_0 <= LONGPTR ) || LA92_0 == 124 || LA92_0 == 139 || LA92_0 == 141 || LA92_0 == 144 || ( LA92_0 >= OUT && LA92_0 <= OUTPUT ) || LA92_0 == 149 || LA92_0 == 156 || LA92_0 == 158 || ( LA92_0 >= PRIVATE && LA92_0 <= PROTECTEDWRITE ) || LA92_0 == 168 || LA92_0 == 170 || LA92_0 == 174 || ( LA92_0 >= RELEASE && LA92_0 <= ROLLBACK ) || ( LA92_0 >= SELECT && LA92_0 <= SELECTBLOB ) || ( LA92_0 >= STATIC && LA92_0 <= STRING ) || LA92_0 == 194 || LA92_0 == 201 || ( LA92_0 >= TIME && LA92_0 <= TIMETYPE ) || ( LA92_0 >= TRIGGER && LA92_0 <= TRY ) || ( LA92_0 >= UINT && LA92_0 <= UNSIGNEDLONG ) || ( LA92_0 >= UPDATE && LA92_0 <= UPDATEBLOB ) || LA92_0 == WINDOW))
					{
						alt92 = 1;
					}


					}
					finally 	{
					}
					switch ( alt92 ) 
					{
					case 1:
						{
						PushFollow(Follow._statement_in_preprocessor_if_statement_rule8807);
						statement();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					default:
						loop92 = false;
						break;
					}
				}

				}
				finally 	{
				}

				// ( hashelseif_key ID ID THEN ( SEMI | delim ) ( choose_case_part_start )? ( statement )* )*
				try
				{
				// Zero or more #elseif branches, each repeating the header shape ID ID THEN, a
				// terminator, an optional case start and a statement list; the loop stops at the
				// first token that is not HashELSEIF.
				bool loop98 = true;
				while (loop98)
				{
					int alt98 = 2;
					try
					{

					int LA98_0 = input.LA(1);

					if ((LA98_0 == HashELSEIF))
					{
						alt98 = 1;
					}


					}
					finally 	{
					}
					switch ( alt98 ) 
					{
					case 1:
						{
						PushFollow(Follow._hashelseif_key_in_preprocessor_if_statement_rule8821);
						hashelseif_key();
						PopFollow();
						if (state.failed) return ;
						// The #elseif condition has the same two-identifier shape as #if but no
						// optional NOT, so a NOT here is a mismatch.
						Match(input,ID,Follow._ID_in_preprocessor_if_statement_rule8823); if (state.failed) return ;
						Match(input,ID,Follow._ID_in_preprocessor_if_statement_rule8825); if (state.failed) return ;
						Match(input,THEN,Follow._THEN_in_preprocessor_if_statement_rule8827); if (state.failed) return ;
						// ( SEMI | delim )
						int alt372 = 2;
						try
						{

						int LA372_0 = input.LA(1);

						if ((LA372_0 == SEMI))
						{
							alt372 = 1;
						}
						else if ((LA372_0 == EOF || LA372_0 == NEWLINE))
						{
							alt372 = 2;
						}
						else 
						{
							// The #elseif terminator follows the same fail-or-throw pattern as the
							// header terminator.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d372s0 =
								new NoViableAltException("", 372, 0, input);

							throw nvae_d372s0;
						}
						}
						finally 	{
						}
						switch (alt372)
						{
						case 1:
							{
							Match(input,SEMI,Follow._SEMI_in_preprocessor_if_statement_rule8830); if (state.failed) return ;

							}
							break;
						case 2:
							{
							PushFollow(Follow._delim_in_preprocessor_if_statement_rule8834);
							delim();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						// ( choose_case_part_start )?
						int alt95 = 2;
						try
						{

						int LA95_0 = input.LA(1);

						if ((LA95_0 == CASE))
						{
							alt95 = 1;
						}
						}
						finally 	{
						}
						switch (alt95)
						{
						case 1:
							{
							PushFollow(Follow._choose_case_part_start_in_preprocessor_if_statement_rule8842);
							choose_case_part_start();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						}

						// ( statement )*
						try
						{
						bool loop97 = true;
						// Same statement-start test as the main body; the list ends at the next
						// #elseif, #else or #end keyword or any other token outside the set.
						while (loop97)
						{
							int alt97 = 2;
							try
							{

							int LA97_0 = input.LA(1);

							if ((LA97_0 == 5 || LA97_0 == 8 || ( LA97_0 >= BLOB && LA97_0 <= BYTE ) || LA97_0 == CALL || ( LA97_0 >= CHAR && LA97_0 <= CHARACTER ) || ( LA97_0 >= CHOOSE && LA97_0 <= COLON ) || LA97_0 == COMMIT || ( LA97_0 >= CONNECT && LA97_0 <= CONTINUE ) || LA97_0 == CREATE || ( LA97_0 >= DATETIME && LA97_0 <= DESCRIBE ) || ( LA97_0 >= DESTROY && LA97_0 <= DISCONNECT ) || LA97_0 == 48 || LA97_0 == 50 || ( LA97_0 >= DQUOTED_STRING && LA97_0 <= DynamicIdentifier ) || LA97_0 == ENUM || ( LA97_0 >= EVENT && LA97_0 <= EXIT ) || LA97_0 == EXTERNAL || ( LA97_0 >= FALSE && LA97_0 <= FETCH ) || LA97_0 == 76 || LA97_0 == 79 || ( LA97_0 >= GLOBALCALL && LA97_0 <= GOTO ) || LA97_0 == 88 || LA97_0 == 92 || LA97_0 == ID || LA97_0 == IF || ( LA97_0 >= IN && LA97_0 <= INTEGER ) || ( LA97_0 >= LOCAL && LA97_0 <= LONGPTR ) || LA97_0 == 124 || LA97_0 == 139 || LA97_0 == 141 || LA97_0 == 144 || ( LA97_0 >= OUT && LA97_0 <= OUTPUT ) || LA97_0 == 149 || LA97_0 == 156 || LA97_0 == 158 || ( LA97_0 >= PRIVATE && LA97_0 <= PROTECTEDWRITE ) || LA97_0 == 168 || LA97_0 == 170 || LA97_0 == 174 || ( LA97_0 >= RELEASE && LA97_0 <= ROLLBACK ) || ( LA97_0 >= SELECT && LA97_0 <= SELECTBLOB ) || ( LA97_0 >= STATIC && LA97_0 <= STRING ) || LA97_0 == 194 || LA97_0 == 201 || ( LA97_0 >= TIME && LA97_0 <= TIMETYPE ) || ( LA97_0 >= TRIGGER && LA97_0 <= TRY ) || ( LA97_0 >= UINT && LA97_0 <= UNSIGNEDLONG ) || ( LA97_0 >= UPDATE && LA97_0 <= UPDATEBLOB ) || LA97_0 == WINDOW))
							{
								alt97 = 1;
							}


							}
							finally 	{
							}
							switch ( alt97 ) 
							{
							case 1:
								{
								PushFollow(Follow._statement_in_preprocessor_if_statement_rule8845);
								statement();
								PopFollow();
								if (state.failed) return ;

								}
								break;

							default:
								loop97 = false;
								break;
							}
						}

						}
						finally 	{
						}

						}
						break;

					default:
						loop98 = false;
						break;
					}
				}

				}
				finally 	{
				}

				// ( hashelse_key ( SEMI | delim ) ( choose_case_part_start )? ( statement )* )?
				int alt103 = 2;
				try
				{

				int LA103_0 = input.LA(1);

				// Unlike the single-statement form, the block-form #else is chosen on one token of
				// lookahead without a predicate, because the block must still close with #end if,
				// so any HashELSE here belongs to this construct.
				if ((LA103_0 == HashELSE))
				{
					alt103 = 1;
				}
				}
				finally 	{
				}
				switch (alt103)
				{
				case 1:
					{
					PushFollow(Follow._hashelse_key_in_preprocessor_if_statement_rule8870);
					hashelse_key();
					PopFollow();
					if (state.failed) return ;
					// ( SEMI | delim )
					int alt376 = 2;
					try
					{

					// The #else keyword must be followed by its own terminator before the branch
					// body begins.
					int LA376_0 = input.LA(1);

					if ((LA376_0 == SEMI))
					{
						alt376 = 1;
					}
					else if ((LA376_0 == EOF || LA376_0 == NEWLINE))
					{
						alt376 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d376s0 =
							new NoViableAltException("", 376, 0, input);

						throw nvae_d376s0;
					}
					}
					finally 	{
					}
					switch (alt376)
					{
					case 1:
						{
						Match(input,SEMI,Follow._SEMI_in_preprocessor_if_statement_rule8873); if (state.failed) return ;

						}
						break;
					case 2:
						{
						PushFollow(Follow._delim_in_preprocessor_if_statement_rule8877);
						delim();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					// ( choose_case_part_start )?
					int alt100 = 2;
					try
					{

					int LA100_0 = input.LA(1);

					if ((LA100_0 == CASE))
					{
						alt100 = 1;
					}
					}
					finally 	{
					}
					switch (alt100)
					{
					case 1:
						{
						PushFollow(Follow._choose_case_part_start_in_preprocessor_if_statement_rule8885);
						choose_case_part_start();
						PopFollow();
						if (state.failed) return ;

						}
						break;

					}

					// ( statement )*
					try
					{
					bool loop102 = true;
					// The #else body is read with the same loop rules as the other branch bodies
					// and may also be empty.
					while (loop102)
					{
						int alt102 = 2;
						try
						{

						int LA102_0 = input.LA(1);

						if ((LA102_0 == 5 || LA102_0 == 8 || ( LA102_0 >= BLOB && LA102_0 <= BYTE ) || LA102_0 == CALL || ( LA102_0 >= CHAR && LA102_0 <= CHARACTER ) || ( LA102_0 >= CHOOSE && LA102_0 <= COLON ) || LA102_0 == COMMIT || ( LA102_0 >= CONNECT && LA102_0 <= CONTINUE ) || LA102_0 == CREATE || ( LA102_0 >= DATETIME && LA102_0 <= DESCRIBE ) || ( LA102_0 >= DESTROY && LA102_0 <= DISCONNECT ) || LA102_0 == 48 || LA102_0 == 50 || ( LA102_0 >= DQUOTED_STRING && LA102_0 <= DynamicIdentifier ) || LA102_0 == ENUM || ( LA102_0 >= EVENT && LA102_0 <= EXIT ) || LA102_0 == EXTERNAL || ( LA102_0 >= FALSE && LA102_0 <= FETCH ) || LA102_0 == 76 || LA102_0 == 79 || ( LA102_0 >= GLOBALCALL && LA102_0 <= GOTO ) || LA102_0 == 88 || LA102_0 == 92 || LA102_0 == ID || LA102_0 == IF || ( LA102_0 >= IN && LA102_0 <= INTEGER ) || ( LA102_0 >= LOCAL && LA102_0 <= LONGPTR ) || LA102_0 == 124 || LA102_0 == 139 || LA102_0 == 141 || LA102_0 == 144 || ( LA102_0 >= OUT && LA102_0 <= OUTPUT ) || LA102_0 == 149 || LA102_0 == 156 || LA102_0 == 158 || ( LA102_0 >= PRIVATE && LA102_0 <= PROTECTEDWRITE ) || LA102_0 == 168 || LA102_0 == 170 || LA102_0 == 174 || ( LA102_0 >= RELEASE && LA102_0 <= ROLLBACK ) || ( LA102_0 >= SELECT && LA102_0 <= SELECTBLOB ) || ( LA102_0 >= STATIC && LA102_0 <= STRING ) || LA102_0 == 194 || LA102_0 == 201 || ( LA102_0 >= TIME && LA102_0 <= TIMETYPE ) || ( LA102_0 >= TRIGGER && LA102_0 <= TRY ) || ( LA102_0 >= UINT && LA102_0 <= UNSIGNEDLONG ) || ( LA102_0 >= UPDATE && LA102_0 <= UPDATEBLOB ) || LA102_0 == WINDOW))
						{
							alt102 = 1;
						}


						}
						finally 	{
						}
						switch ( alt102 ) 
						{
						case 1:
							{
							PushFollow(Follow._statement_in_preprocessor_if_statement_rule8888);
							statement();
							PopFollow();
							if (state.failed) return ;

							}
							break;

						default:
							loop102 = false;
							break;
						}
					}

					}
					finally 	{
					}

					}
					break;

				}

				// The block must close with HashEND followed by IF; outside backtracking a missing
				// token raises a RecognitionException that is handled by the catch below.
				Match(input,HashEND,Follow._HashEND_in_preprocessor_if_statement_rule8903); if (state.failed) return ;
				Match(input,IF,Follow._IF_in_preprocessor_if_statement_rule8905); if (state.failed) return ;
				// ( SEMI | delim )
				int alt380 = 2;
				try
				{

				int LA380_0 = input.LA(1);

				// The closing #end if line needs its own terminator, chosen the same way as after
				// the header.
				if ((LA380_0 == SEMI))
				{
					alt380 = 1;
				}
				else if ((LA380_0 == EOF || LA380_0 == NEWLINE))
				{
					alt380 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d380s0 =
						new NoViableAltException("", 380, 0, input);

					throw nvae_d380s0;
				}
				}
				finally 	{
				}
				switch (alt380)
				{
				case 1:
					{
					Match(input,SEMI,Follow._SEMI_in_preprocessor_if_statement_rule8909); if (state.failed) return ;

					}
					break;
				case 2:
					{
					PushFollow(Follow._delim_in_preprocessor_if_statement_rule8911);
					delim();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}

				}
				break;

			}


			}
        }
        catch (RecognitionException re)
        {
            // ReportError records the problem and Recover resynchronizes the token stream using
            // the follow sets pushed earlier; the method then returns normally so the caller keeps
            // parsing.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
        	// LeaveRule runs on every exit path and must match the EnterRule call at the top of
        	// the method.
        	LeaveRule("preprocessor_if_statement_rule", INT);
        }
    }
	// $ANTLR end "preprocessor_if_statement_rule"


	#region Stacks

	private void EnterRule_if_statement_combined()
	{
		// Returns without touching the stack during speculative parsing, so attempts that are
		// later rewound leave no entry behind; a push here must be matched by a later call to
		// LeaveRule_if_statement_combined.
		if (state.backtracking > 0) return;
		AddToStack(VEPBMethodType.IfStatementCombined);
	 }
	 
	private void LeaveRule_if_statement_combined()
	{
		// Removes the same IfStatementCombined type that the enter helper adds, and is skipped
		// while backtracking for the same reason, keeping pushes and pops balanced.
		if (state.backtracking > 0) return;
		RemoveFromStack(VEPBMethodType.IfStatementCombined);
	 }
	 
	#endregion Stacks

}
}

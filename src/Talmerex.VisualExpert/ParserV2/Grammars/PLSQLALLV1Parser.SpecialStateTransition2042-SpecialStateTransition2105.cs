/*
 * Chooses, for several of the parser's lookahead decisions, which alternative to follow from a
 * special DFA state. Each method takes the DFA, the current state number and the token stream. It
 * saves the stream position and rewinds to the most recent mark. It then tests syntactic predicate
 * fragments, the type of the next token, or the case-insensitive text of the next token. Finally
 * it seeks back to the saved position and returns the chosen value. When a state yields nothing,
 * the method either flags failure during backtracking or reports and throws a
 * NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    /// <summary>
    /// Antlr parser for PlSql grammar.
    /// </summary>
    public partial class PLSQLALLV1Parser : BaseParser
    {
		/// <summary>
		/// Resolves decision 2042 across 32 special states (0 to 31). Every state except 9 tries
		/// the same two predicate fragments, synpred400 first and then synpred401, and returns 3 or
		/// COMMENT. State 9 mostly switches on the type of the next token, and calls a predicate
		/// only for one token type. Any state that matches nothing falls through to the shared
		/// failure handling after the switch.
		/// </summary>
		private	int	SpecialStateTransition2042(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			// The DFA passes a plain IIntStream, but LT, LA and Index of a token stream are needed
			// here. The cast assumes the parser always drives this DFA with an ITokenStream; any
			// other stream type would make the cast throw InvalidCastException.
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			// The incoming state is kept in _s because s is overwritten with -1 and then with the
			// chosen alternative. The NoViableAltException below must name the state the DFA was
			// in, not the reused variable.
			int _s = s;
	        // Each case below follows the same order of steps. It saves the index, rewinds, sets s
	        // to -1, tries the alternatives in priority order, seeks back to the saved index, and
	        // returns if something matched. A case that matches nothing breaks out of the switch.
	        switch ( s )
	        {
               	case 0:

			          int LA413_1 = input.LA(1);
			 
			          // This records where the stream stands on entry. After the predicate trials,
			          // Seek restores exactly this position, so the caller's prediction resumes
			          // from an unmoved stream.
			          int index413_1 = input.Index;
			          // Rewinding to the most recent mark puts the stream back where the
			          // prediction for this decision began. The predicate fragments are therefore
			          // matched from the start of the construct, not from wherever the DFA's
			          // lookahead had advanced to.
			          input.Rewind();
			          // -1 is the sentinel for "no alternative chosen yet". It is the only
			          // negative value here, and it is what sends control to the failure path
			          // after the switch.
			          s = -1;
			          // The else-if order gives synpred400 priority. If both fragments would match
			          // the input, the result is 3 and synpred401 is never tried. If synpred400
			          // fails and synpred401 matches, the result is COMMENT. If both fail, s stays
			          // -1.
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          // The seek must come after the predicates, because each trial moves the
			          // stream. Without it, the caller would continue from wherever the last
			          // fragment stopped.
			          input.Seek(index413_1);
			          // Any non-negative s is a decided alternative and is returned straight away.
			          // Only the -1 sentinel breaks out to the error handling below.
			          if ( s >= 0 ) return s;
			          break;

               	// Same two-predicate trial as state 0. Only the saved-index local differs, so a
               	// change to one of these states usually has to be repeated in all of them except
               	// state 9.
               	case 1:

			          int LA413_20 = input.LA(1);
			 
			          int index413_20 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_20);
			          if ( s >= 0 ) return s;
			          break;

               	case 2:

			          int LA413_31 = input.LA(1);
			 
			          int index413_31 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_31);
			          if ( s >= 0 ) return s;
			          break;

               	case 3:

			          int LA413_38 = input.LA(1);
			 
			          int index413_38 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_38);
			          if ( s >= 0 ) return s;
			          break;

               	case 4:

			          int LA413_55 = input.LA(1);
			 
			          int index413_55 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_55);
			          if ( s >= 0 ) return s;
			          break;

               	case 5:

			          int LA413_69 = input.LA(1);
			 
			          int index413_69 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_69);
			          if ( s >= 0 ) return s;
			          break;

               	case 6:

			          int LA413_81 = input.LA(1);
			 
			          int index413_81 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_81);
			          if ( s >= 0 ) return s;
			          break;

               	case 7:

			          int LA413_93 = input.LA(1);
			 
			          int index413_93 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_93);
			          if ( s >= 0 ) return s;
			          break;

               	case 8:

			          int LA413_104 = input.LA(1);
			 
			          int index413_104 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_104);
			          if ( s >= 0 ) return s;
			          break;

               	case 9:

			          // Unlike the other states, state 9 actually uses the next token's type, read
			          // before the rewind, to pick the alternative.
			          int LA413_114 = input.LA(1);
			 
			          int index413_114 = input.Index;
			          input.Rewind();
			          s = -1;
			          // Branches are tested in order and the first match wins. The predicate
			          // synpred400 runs only when the next token is SQL92_RESERVED_OVERLAPS, since
			          // && short-circuits, so the costly trial is skipped for every other token.
			          // For example, a REGULAR_ID next token returns 5 and a DELIMITED_ID returns
			          // 6, and no predicate runs for either. If the token is OVERLAPS but the
			          // predicate fails, the later checks are still tried. A token listed in none
			          // of the branches leaves s at -1 and leads to the error path.
			          if ( (LA413_114 == SQL92_RESERVED_OVERLAPS) && (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (LA413_114 == INTRODUCER) ) { s = 4; }

			         else if ( (LA413_114 == REGULAR_ID) ) { s = 5; }

			         else if ( (LA413_114 == DELIMITED_ID) ) { s = 6; }

			         else if ( (LA413_114 == SQL92_RESERVED_EXISTS) ) { s = 7; }

			         else if ( (LA413_114 == SQL92_RESERVED_DELETE) ) { s = 8; }

			         else if ( (LA413_114 == SQL92_RESERVED_CURSOR) ) { s = 9; }

			         else if ( (LA413_114 == SQL92_RESERVED_PRIOR) ) { s = B; }

			         else if ( (LA413_114 == PLSQL_RESERVED_LOCK) ) { s = BAD; }

			         else if ( (LA413_114 == SQL92_RESERVED_CURRENT) ) { s = BINDVAR_QUESTION_MARK; }

			         else if ( (LA413_114 == SQL92_RESERVED_TRUE) ) { s = BIT_STRING_LIT; }

			         else if ( (LA413_114 == SQL92_RESERVED_FALSE) ) { s = C; }

			         else if ( (LA413_114 == SQL92_RESERVED_EXCEPTION) ) { s = CARRET_OPERATOR_PART; }

			         else if ( (LA413_114 == PLSQL_NON_RESERVED_PIVOT) ) { s = CHAR_STRING; }

			         else if ( (LA413_114 == PLSQL_NON_RESERVED_UNPIVOT) ) { s = CHAR_STRING_F; }

			         else if ( (LA413_114 == SQL92_RESERVED_FETCH) ) { s = CHAR_STRING_PERL; }

			         else if ( (LA413_114 == SQL92_RESERVED_END) ) { s = CHAR_STRING_PERL_F; }

			         else if ( (LA413_114 == PLSQL_RESERVED_IF) ) { s = COLON; }

			         else if ( (LA413_114 == 16 || LA413_114 == 18 || LA413_114 == NATIONAL_CHAR_STRING_LIT) ) { s = COMMA; }

			         else if ( (LA413_114 == EOF || LA413_114 == 7 || LA413_114 == BINDVAR_QUESTION_MARK || (LA413_114 >= COLON && LA413_114 <= COMMA) || LA413_114 == 29 || LA413_114 == 32 || LA413_114 == 51 || LA413_114 == 69 || LA413_114 == 72 || LA413_114 == 75 || LA413_114 == 80 || LA413_114 == 82 || LA413_114 == 84 || LA413_114 == 87 || LA413_114 == 89 || LA413_114 == 98 || (LA413_114 >= RIGHT_BRACKET && LA413_114 <= RIGHT_PAREN) || (LA413_114 >= SELECTBLOB && LA413_114 <= SEMICOLON) || LA413_114 == SOLIDUS || (LA413_114 >= SQL92_RESERVED_AS && LA413_114 <= SQL92_RESERVED_BEGIN) || LA413_114 == SQL92_RESERVED_BY || (LA413_114 >= SQL92_RESERVED_CHECK && LA413_114 <= SQL92_RESERVED_CREATE) || (LA413_114 >= SQL92_RESERVED_DECLARE && LA413_114 <= SQL92_RESERVED_DEFAULT) || LA413_114 == SQL92_RESERVED_DESC || (LA413_114 >= SQL92_RESERVED_DROP && LA413_114 <= SQL92_RESERVED_ELSE) || (LA413_114 >= SQL92_RESERVED_FOR && LA413_114 <= SQL92_RESERVED_FROM) || (LA413_114 >= SQL92_RESERVED_GRANT && LA413_114 <= SQL92_RESERVED_HAVING) || (LA413_114 >= SQL92_RESERVED_INTERSECT && LA413_114 <= SQL92_RESERVED_INTO) || (LA413_114 >= SQL92_RESERVED_NOT && LA413_114 <= SQL92_RESERVED_NULL) || LA413_114 == 178 || LA413_114 == 181 || LA413_114 == 184 || LA413_114 == 189 || LA413_114 == 191 || (LA413_114 >= SQL92_RESERVED_THEN && LA413_114 <= SQL92_RESERVED_TO) || (LA413_114 >= SQL92_RESERVED_UNION && LA413_114 <= SQL92_RESERVED_UNIQUE) || (LA413_114 >= SQL92_RESERVED_WHEN && LA413_114 <= SQL92_RESERVED_WITH)) ) { s = COMMENT; }

			         
			          // This restores the entry position. It matters only when the OVERLAPS branch
			          // ran its predicate, but it runs on every path so the stream is always left
			          // where it was.
			          input.Seek(index413_114);
			          if ( s >= 0 ) return s;
			          break;

               	// States 10 to 31 return to the plain pattern of trying synpred400 and then
               	// synpred401, with nothing about the token type checked first.
               	case 10:

			          int LA413_129 = input.LA(1);
			 
			          int index413_129 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_129);
			          if ( s >= 0 ) return s;
			          break;

               	case 11:

			          int LA413_144 = input.LA(1);
			 
			          int index413_144 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_144);
			          if ( s >= 0 ) return s;
			          break;

               	case 12:

			          int LA413_149 = input.LA(1);
			 
			          int index413_149 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_149);
			          if ( s >= 0 ) return s;
			          break;

               	case 13:

			          int LA413_157 = input.LA(1);
			 
			          int index413_157 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_157);
			          if ( s >= 0 ) return s;
			          break;

               	case 14:

			          int LA413_166 = input.LA(1);
			 
			          int index413_166 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_166);
			          if ( s >= 0 ) return s;
			          break;

               	case 15:

			          int LA413_176 = input.LA(1);
			 
			          int index413_176 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_176);
			          if ( s >= 0 ) return s;
			          break;

               	case 16:

			          int LA413_180 = input.LA(1);
			 
			          int index413_180 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_180);
			          if ( s >= 0 ) return s;
			          break;

               	case 17:

			          int LA413_187 = input.LA(1);
			 
			          int index413_187 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_187);
			          if ( s >= 0 ) return s;
			          break;

               	case 18:

			          int LA413_200 = input.LA(1);
			 
			          int index413_200 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_200);
			          if ( s >= 0 ) return s;
			          break;

               	case 19:

			          int LA413_201 = input.LA(1);
			 
			          int index413_201 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_201);
			          if ( s >= 0 ) return s;
			          break;

               	case 20:

			          int LA413_203 = input.LA(1);
			 
			          int index413_203 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_203);
			          if ( s >= 0 ) return s;
			          break;

               	case 21:

			          int LA413_210 = input.LA(1);
			 
			          int index413_210 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_210);
			          if ( s >= 0 ) return s;
			          break;

               	case 22:

			          int LA413_218 = input.LA(1);
			 
			          int index413_218 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_218);
			          if ( s >= 0 ) return s;
			          break;

               	case 23:

			          int LA413_226 = input.LA(1);
			 
			          int index413_226 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_226);
			          if ( s >= 0 ) return s;
			          break;

               	case 24:

			          int LA413_233 = input.LA(1);
			 
			          int index413_233 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_233);
			          if ( s >= 0 ) return s;
			          break;

               	case 25:

			          int LA413_241 = input.LA(1);
			 
			          int index413_241 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_241);
			          if ( s >= 0 ) return s;
			          break;

               	case 26:

			          int LA413_250 = input.LA(1);
			 
			          int index413_250 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_250);
			          if ( s >= 0 ) return s;
			          break;

               	case 27:

			          int LA413_260 = input.LA(1);
			 
			          int index413_260 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_260);
			          if ( s >= 0 ) return s;
			          break;

               	case 28:

			          int LA413_276 = input.LA(1);
			 
			          int index413_276 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_276);
			          if ( s >= 0 ) return s;
			          break;

               	case 29:

			          int LA413_278 = input.LA(1);
			 
			          int index413_278 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_278);
			          if ( s >= 0 ) return s;
			          break;

               	case 30:

			          int LA413_287 = input.LA(1);
			 
			          int index413_287 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_287);
			          if ( s >= 0 ) return s;
			          break;

               	case 31:

			          int LA413_296 = input.LA(1);
			 
			          int index413_296 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( (EvaluatePredicate(synpred400_PLSQLALLV1_fragment)) ) { s = 3; }

			         else if ( (EvaluatePredicate(synpred401_PLSQLALLV1_fragment)) ) { s = COMMENT; }

			         
			          input.Seek(index413_296);
			          if ( s >= 0 ) return s;
			          break;
            }
            // During a predicate trial (backtracking above zero), a dead end must not throw.
            // Setting state.failed and returning -1 lets the enclosing trial report "no match" and
            // the parser try another path.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // Outside backtracking the input truly fits no alternative. The exception records the
            // DFA description, decision 2042 and the original state _s together with the stream,
            // so the report points at the failing position.
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2042, _s, input);
            // dfa.Error is called before the throw so the DFA can record the failure. The
            // exception is then thrown to unwind into the rule's recovery.
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Resolves decision 2078 from its single special state 0 by checking the text of the next
		/// token. The final else-if (true) always assigns a value, so state 0 always returns. The
		/// error tail is reached only if another state number is passed in.
		/// </summary>
		private	int	SpecialStateTransition2078(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			int _s = s;
	        switch ( s )
	        {
               	case 0:

			          int LA486_2 = input.LA(1);
			 
			          int index486_2 = input.Index;
			          input.Rewind();
			          s = -1;
			          // The first alternative needs the next token's text to be "subpartition" or
			          // "partition" under equalsIgnoreCase, and the token after it not to be
			          // SQL92_RESERVED_BY. For example, "PARTITION p1" returns PLSQL_RESERVED_IF,
			          // while "PARTITION BY" and any other text fall to 3.
			          if ( ((Extensions.getText(input.LT(1))).equalsIgnoreCase("subpartition") || (Extensions.getText(input.LT(1))).equalsIgnoreCase("partition")) && ((Extensions.getText(input.LT(1))).equalsIgnoreCase("subpartition") || (Extensions.getText(input.LT(1))).equalsIgnoreCase("partition")) && (input.LA(2) != SQL92_RESERVED_BY) ) { s = PLSQL_RESERVED_IF; }

			         else if ( (true) ) { s = 3; }

			         
			          // Only LT(1) and LA(2) were peeked, which do not move the stream. The seek
			          // still returns it to the saved entry position that the rewind had changed.
			          input.Seek(index486_2);
			          if ( s >= 0 ) return s;
			          break;
            }
            // The failure handling is the same as in the other transition methods, but it reports
            // decision 2078.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2078, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Resolves decision 2084 by the text of the next token. If it is "over" in any letter
		/// case, the result is PLUS_SIGN; otherwise the unconditional fallback gives 2. State 0
		/// therefore never fails.
		/// </summary>
		private	int	SpecialStateTransition2084(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			int _s = s;
	        switch ( s )
	        {
               	case 0:

			          int LA493_1 = input.LA(1);
			 
			          int index493_1 = input.Index;
			          input.Rewind();
			          s = -1;
			          // For example, a next token spelled "Over" gives PLUS_SIGN, and one spelled
			          // "overlaps" gives 2, because the whole text must match rather than just a
			          // prefix.
			          if ( ((Extensions.getText(input.LT(1))).equalsIgnoreCase("over")) ) { s = PLUS_SIGN; }

			         else if ( (true) ) { s = 2; }

			         
			          // This restores the entry position after the rewind, just as the other
			          // methods do.
			          input.Seek(index493_1);
			          if ( s >= 0 ) return s;
			          break;
            }
            if (state.backtracking > 0) {state.failed = true; return -1;}
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2084, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Resolves decision 2091 from state 0. A next token whose text is "keep" in any case
		/// selects Preprocessor_ELSE; anything else gives 2. With the true fallback, only an
		/// unexpected state number can reach the exception.
		/// </summary>
		private	int	SpecialStateTransition2091(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			int _s = s;
	        switch ( s )
	        {
               	case 0:

			          int LA494_1 = input.LA(1);
			 
			          int index494_1 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( ((Extensions.getText(input.LT(1))).equalsIgnoreCase("keep")) ) { s = Preprocessor_ELSE; }

			         else if ( (true) ) { s = 2; }

			         
			          input.Seek(index494_1);
			          if ( s >= 0 ) return s;
			          break;
            }
            if (state.backtracking > 0) {state.failed = true; return -1;}
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2091, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Resolves decision 2098 with the same "keep" text test as 2091. Here a match returns
		/// PLSQL_RESERVED_SHARE, and anything else returns 2.
		/// </summary>
		private	int	SpecialStateTransition2098(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			int _s = s;
	        switch ( s )
	        {
               	case 0:

			          int LA498_1 = input.LA(1);
			 
			          int index498_1 = input.Index;
			          input.Rewind();
			          s = -1;
			          // The text comparison ignores case, so "KEEP", "Keep" and "keep" all take
			          // the first alternative.
			          if ( ((Extensions.getText(input.LT(1))).equalsIgnoreCase("keep")) ) { s = PLSQL_RESERVED_SHARE; }

			         else if ( (true) ) { s = 2; }

			         
			          input.Seek(index498_1);
			          if ( s >= 0 ) return s;
			          break;
            }
            if (state.backtracking > 0) {state.failed = true; return -1;}
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2098, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

		/// <summary>
		/// Resolves decision 2105 exactly like 2098, with "keep" selecting PLSQL_RESERVED_SHARE and
		/// any other token selecting 2. The two decisions are handled separately so each reports
		/// its own number in an error.
		/// </summary>
		private	int	SpecialStateTransition2105(global::Antlr.Runtime.DFA dfa, int s, global::Antlr.Runtime.IIntStream _input) 
    	{
			global::Antlr.Runtime.ITokenStream input = (global::Antlr.Runtime.ITokenStream)_input;
			int _s = s;
	        switch ( s )
	        {
               	case 0:

			          int LA500_1 = input.LA(1);
			 
			          int index500_1 = input.Index;
			          input.Rewind();
			          s = -1;
			          if ( ((Extensions.getText(input.LT(1))).equalsIgnoreCase("keep")) ) { s = PLSQL_RESERVED_SHARE; }

			         else if ( (true) ) { s = 2; }

			         
			          input.Seek(index500_1);
			          if ( s >= 0 ) return s;
			          break;
            }
            // This point is reached only when s is not 0. It flags failure during backtracking and
            // otherwise reports decision 2105 with the original state.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            global::Antlr.Runtime.NoViableAltException nvae = new global::Antlr.Runtime.NoViableAltException(dfa.Description, 2105, _s, input);
            dfa.Error(nvae);
            throw nvae;
        }

    }
}

/*
 * Picks the next DFA state for one prediction decision by peeking at the next token and, for a
 * colon, running a syntactic predicate. It restores the stream position afterwards, and if nothing
 * matches it either fails quietly while backtracking or raises a no-viable-alternative error.
 */
#pragma warning disable CA1036
#pragma warning disable RCS1175

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
  public partial class PBTypesGrammarV3ExtParser : BaseParser
  {
    private int SpecialStateTransition28(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
    {
      var input = (Antlr.Runtime.ITokenStream)_input;
      var s0 = s;
      Antlr.Runtime.NoViableAltException nvae28;
      if (s == 0)
      {
        int LA28_3 = input.LA(1);

        // The saved index lets Seek return the stream here after Rewind and predicate evaluation.
        var index28_3 = input.Index;
        input.Rewind();
        // A result of -1 means no alternative; it stays so when neither branch matches.
        s = -1;
        // A colon alone is not enough; the predicate must also succeed.
        if ((LA28_3 == COLON) && EvaluatePredicate(synpred3_PBTypesGrammarV3Ext_fragment))
        {
          s = DECIMAL;
        }
        else if (((LA28_3 is -1 or 5 or 8) || ((LA28_3 >= BLOB) && (LA28_3 <= BYTE)) || ((LA28_3 >= CHAR) && (LA28_3 <= CHARACTER)) || LA28_3 is 25 or 29 or (>= DATETIME and <= DECIMAL) or (>= DESCRIBE and <= DESCRIPTOR) or 50 or 55 or 61 or 63 or 77 or 79 or 81 or 92 or 94 or (>= IN and <= INPUT) or (>= INT and <= INTEGER) or LCURLY or (>= LOCAL and <= LONGPTR) or 122 or 124 or 135 or 139 or 143 or (>= OUT and <= OUTPUT) or PBEXPORT or (>= PRIVATE and <= PROTECTEDWRITE) or 168 or 174 or 176 or (>= SEMI and <= SHARED) or (>= STEP and <= SUBROUTINE) or 204 or 209 or (>= UINT and <= UNSIGNEDLONG) or WINDOW))
        {
          s = BLOB;
        }

        input.Seek(index28_3);
        // States other than 0, and unmatched tokens, fall through to the error path.
        if (s >= 0)
          return s;
      }
      // While backtracking, failure is only flagged so the caller can try another path without an
      // exception.
      if (state.backtracking > 0) { state.failed = true; return -1; }
      nvae28 =
          new Antlr.Runtime.NoViableAltException(dfa.Description, CONNECT, s0, (Antlr.Runtime.IIntStream)input);
      dfa.Error(nvae28);
      throw nvae28;
    }
  }
}

/*
 * Parses one PIVOT element identifier in one of two forms: a quoted identifier wrapped in square
 * brackets, or a bare quoted identifier. A single token of lookahead picks the form before
 * anything is consumed. Matching is then handed to quoted_identifier, and each step returns early
 * if state.failed is set while backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Antlr.Runtime;

    using System.CodeDom.Compiler;

    public partial class GenericSQLParser : BaseParser {

        [GrammarRule("pivot_element_Identifier")]
        private void pivot_element_Identifier()
        {
            EnterRule("pivot_element_Identifier", OPTION);
            try 
 {
 
            	// Starts as the bare form; the prediction below either keeps it, switches to the
            	// bracketed form, or leaves the rule.
            	int alt499 = 2;
            	try 
 {
 
            		int LA499_0 = input.LA(1);

            		// LSQUARE selects the bracketed form; only the listed token types may begin a
            		// bare identifier.
            		if ((LA499_0 == LSQUARE)) {
            			alt499 = 1;
            		}
            		else if (((LA499_0 == CHAINE) || LA499_0 == CHECK || LA499_0 == DATE || LA499_0 == DECODE || (LA499_0 >= TIME && LA499_0 <= TRIM) || LA499_0 == YES || LA499_0 == 9 || LA499_0 == 12 || LA499_0 == 21 || LA499_0 == 32 || LA499_0 == 35 || LA499_0 == 45 || LA499_0 == 52 || LA499_0 == 63 || LA499_0 == 65 || LA499_0 == 103 || LA499_0 == 108 || LA499_0 == 121 || LA499_0 == 124 || LA499_0 == 132 || LA499_0 == 156 || LA499_0 == 164 || LA499_0 == 178 || LA499_0 == 204 || LA499_0 == 207)) {
            			alt499 = 2;
            		}
            		else {
            			// While backtracking, failure is signalled through state.failed so the
            			// caller can try another path; otherwise the exception reaches the catch
            			// below.
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae_d499s0 =
            				new NoViableAltException("", 499, 0, input);

            			throw nvae_d499s0;
            		}
            	}
            	finally {
            	}
            	switch (alt499) 
            	{
            	    case 1 :
            	        {
            	        	Match(input,LSQUARE,Follow._LSQUARE_in_pivot_element_Identifier15825); if (state.failed) return ;
            	        	// The follow set pushed here tells error recovery which tokens may
            	        	// come after quoted_identifier.
            	        	PushFollow(Follow._quoted_identifier_in_pivot_element_Identifier15827);
            	        	quoted_identifier();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	Match(input,RSQUARE,Follow._RSQUARE_in_pivot_element_Identifier15829); if (state.failed) return ;
            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(Follow._quoted_identifier_in_pivot_element_Identifier15834);
            	        	quoted_identifier();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        }
            	        break;

            	}
            }
            catch (RecognitionException re) 
 {
                // After reporting, Recover moves the input on so the enclosing rule can carry on.
                ReportError(re);
                Recover(input,re);
            }
            finally 
 {
                // Runs on every exit, including early returns, so EnterRule and LeaveRule always
                // stay paired.
                LeaveRule("pivot_element_Identifier", OPTION);
                
            }
            return ;
        }
    }
}

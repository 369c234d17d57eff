/*
 * Each rule reads the text of the next token through LT(1), which looks ahead without consuming,
 * compares it without regard to case with one fixed word, and only then matches and consumes a
 * NonQuotedIdentifier token. All rules share the parser's input stream and its state object. The
 * state's backtracking depth decides what a mismatch does: while backtracking it sets state.failed
 * and returns quietly, otherwise it throws a recognition exception. Thrown exceptions are caught
 * inside the same rule, reported and recovered from, so they never reach the caller. Every exit
 * path, early returns included, runs the finally block, so the trace-out and leave calls always
 * pair with the enter calls made at the start. alter_key is the one rule with no text check; it
 * matches a token type given as a number.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
  using System.Collections.Generic;
  
  using Antlr.Runtime;using IList 		= System.Collections.IList;
  using ArrayList 	= System.Collections.ArrayList;
using Antlr.Runtime.Tree;
  using ICharStream 	       = Antlr.Runtime.ICharStream;
  using DFA                  = Antlr.Runtime.DFA;

public partial class TransactSQLParser : BaseParser
{
    // $ANTLR start "add_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12229:1: add_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("add_key")]
    private void add_key() 
    {
    	// The name and number passed here must equal those passed to TraceOut and LeaveRule in the
    	// finally block. Each rule in this class has its own number, running in sequence from 773
    	// for add_key to 803 for catalog_key.
    	EnterRule("add_key", 773);
    	TraceIn("add_key", 773);
    	try 
    	{
    	    {
    	    	// LT(1) only peeks, so a failed check leaves the input position unchanged and the
    	    	// caller can try another alternative from the same token. Example: "Add" or "add"
    	    	// passes because case is ignored. "ADDED" fails because the whole text must equal
    	    	// the word.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD"))) ) 
    	    	{
    	    	    // While state.backtracking is above zero the parser is only trying an
    	    	    // alternative, so failure is signalled through state.failed and not by an
    	    	    // exception. The return still runs the finally block, which keeps LeaveRule
    	    	    // paired with EnterRule.
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    // Outside backtracking, the catch block of this same method catches this
    	    	    // exception, so it is reported and recovered from here and does not reach the
    	    	    // caller. The last argument is only descriptive text for the message and is
    	    	    // never evaluated.
    	    	    throw new FailedPredicateException(input, "add_key", "input.LT(1).getText().equalsIgnoreCase(\"ADD\")");
    	    	}
    	    	// Passing the text check is not enough: Match also requires the token type to be
    	    	// NonQuotedIdentifier, so a token of another type fails here even when its
    	    	// spelling matches. The follow set argument is what Match uses to resynchronise if
    	    	// it recovers. The state.failed test covers backtracking, where Match flags a
    	    	// mismatch instead of throwing.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_add_key38817); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		// This block only runs outside backtracking, because the speculative path returns
    		// before anything is thrown.
    		ReportError(re);
    		// Recover consumes tokens until it reaches one that may legally follow, so parsing
    		// goes on after a bad keyword. The rule then returns normally, and the caller cannot
    		// tell from a return value that anything went wrong.
    		Recover(input,re);
    	}
    	finally 
    	{
        	// This runs on every exit: normal completion, each early return on state.failed, and
        	// after the catch block.
        	TraceOut("add_key", 773);
        	LeaveRule("add_key", 773);
            
        }
        // No rule here returns a value. Callers see success or failure only through the input
        // position and state.failed.
        return ;
    }
    // $ANTLR end "add_key"

    // $ANTLR start "counter_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12234:1: counter_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("counter_key")]
    private void counter_key() 
    {
    	EnterRule("counter_key", 774);
    	TraceIn("counter_key", 774);
    	try 
    	{
    	    {
    	    	// For the word COUNTER. With input "counter" the check passes and the Match below
    	    	// consumes the token. With "COUNTERS" the check fails before anything is consumed.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COUNTER"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "counter_key", "input.LT(1).getText().equalsIgnoreCase(\"COUNTER\")");
    	    	}
    	    	// When the text check has already passed, this Match fails only if the token's
    	    	// type is not NonQuotedIdentifier.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_counter_key38827); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("counter_key", 774);
        	LeaveRule("counter_key", 774);
            
        }
        return ;
    }
    // $ANTLR end "counter_key"

    // $ANTLR start "signature_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12239:1: signature_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("signature_key")]
    private void signature_key() 
    {
    	EnterRule("signature_key", 775);
    	TraceIn("signature_key", 775);
    	try 
    	{
    	    {
    	    	// For the word SIGNATURE. "Signature" passes. A different word sets state.failed
    	    	// while backtracking; otherwise it ends in the catch block below.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SIGNATURE"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "signature_key", "input.LT(1).getText().equalsIgnoreCase(\"SIGNATURE\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_signature_key38837); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// After recovery the rule falls through to the finally block and returns, the same as
    		// on success.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("signature_key", 775);
        	LeaveRule("signature_key", 775);
            
        }
        return ;
    }
    // $ANTLR end "signature_key"

    // $ANTLR start "master_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12244:1: master_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("master_key")]
    private void master_key() 
    {
    	EnterRule("master_key", 776);
    	TraceIn("master_key", 776);
    	try 
    	{
    	    {
    	    	// For MASTER. The comparison uses the token's text, so casing variants such as
    	    	// "master" or "Master" all pass.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MASTER"))) ) 
    	    	{
    	    	    // Backtracking takes the quiet failure here. A caller testing alternatives can
    	    	    // then move on without any error being reported.
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "master_key", "input.LT(1).getText().equalsIgnoreCase(\"MASTER\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_master_key38847); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("master_key", 776);
        	LeaveRule("master_key", 776);
            
        }
        return ;
    }
    // $ANTLR end "master_key"

    // $ANTLR start "decryption_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12249:1: decryption_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("decryption_key")]
    private void decryption_key() 
    {
    	EnterRule("decryption_key", 777);
    	TraceIn("decryption_key", 777);
    	try 
    	{
    	    {
    	    	// For DECRYPTION. The check is on the whole token text, so a longer identifier
    	    	// that starts with this word does not pass.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DECRYPTION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "decryption_key", "input.LT(1).getText().equalsIgnoreCase(\"DECRYPTION\")");
    	    	}
    	    	// Consuming happens only on this line. Every failure before it leaves the input at
    	    	// the same token.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_decryption_key38857); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("decryption_key", 777);
        	LeaveRule("decryption_key", 777);
            
        }
        return ;
    }
    // $ANTLR end "decryption_key"

    // $ANTLR start "symmetric_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12254:1: symmetric_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("symmetric_key")]
    private void symmetric_key() 
    {
    	EnterRule("symmetric_key", 778);
    	TraceIn("symmetric_key", 778);
    	try 
    	{
    	    {
    	    	// For SYMMETRIC. "symmetric" passes. A differently spelled identifier fails the
    	    	// check without consuming it.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "symmetric_key", "input.LT(1).getText().equalsIgnoreCase(\"SYMMETRIC\")");
    	    	}
    	    	// When backtracking and the type does not match, Match sets state.failed. This
    	    	// check then returns at once, and finally still runs.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_symmetric_key38867); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("symmetric_key", 778);
        	LeaveRule("symmetric_key", 778);
            
        }
        return ;
    }
    // $ANTLR end "symmetric_key"

    // $ANTLR start "keys_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12259:1: keys_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("keys_key")]
    private void keys_key() 
    {
    	EnterRule("keys_key", 779);
    	TraceIn("keys_key", 779);
    	try 
    	{
    	    {
    	    	// For KEYS. Because the whole text is compared, "KEY" does not satisfy this rule.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "KEYS"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    // This message differs between rules only in the rule name and the word
    	    	    // compared.
    	    	    throw new FailedPredicateException(input, "keys_key", "input.LT(1).getText().equalsIgnoreCase(\"KEYS\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_keys_key38877); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("keys_key", 779);
        	LeaveRule("keys_key", 779);
            
        }
        return ;
    }
    // $ANTLR end "keys_key"

    // $ANTLR start "deny_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12264:1: deny_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("deny_key")]
    private void deny_key() 
    {
    	EnterRule("deny_key", 780);
    	TraceIn("deny_key", 780);
    	try 
    	{
    	    {
    	    	// For DENY. The word is compared as a plain identifier's text, so this rule does
    	    	// not depend on any dedicated token type for it.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "deny_key", "input.LT(1).getText().equalsIgnoreCase(\"DENY\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_deny_key38888); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// Recover runs after ReportError, so the error is recorded at the position where it
    		// happened, before any tokens are skipped.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("deny_key", 780);
        	LeaveRule("deny_key", 780);
            
        }
        return ;
    }
    // $ANTLR end "deny_key"

    // $ANTLR start "privileges_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12269:1: privileges_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("privileges_key")]
    private void privileges_key() 
    {
    	EnterRule("privileges_key", 781);
    	TraceIn("privileges_key", 781);
    	try 
    	{
    	    {
    	    	// For PRIVILEGES. "privileges" passes. Any other identifier fails before it is
    	    	// consumed.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "PRIVILEGES"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "privileges_key", "input.LT(1).getText().equalsIgnoreCase(\"PRIVILEGES\")");
    	    	}
    	    	// On success exactly one token is consumed. Callers that chain several keyword
    	    	// rules rely on this to move one word at a time.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_privileges_key38898); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("privileges_key", 781);
        	LeaveRule("privileges_key", 781);
            
        }
        return ;
    }
    // $ANTLR end "privileges_key"

    // $ANTLR start "application_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12274:1: application_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("application_key")]
    private void application_key() 
    {
    	EnterRule("application_key", 782);
    	TraceIn("application_key", 782);
    	try 
    	{
    	    {
    	    	// For APPLICATION, compared without regard to case.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "APPLICATION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "application_key", " input.LT(1).getText().equalsIgnoreCase(\"APPLICATION\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_application_key38908); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// A RecognitionException thrown inside Match outside backtracking is also handled
    		// here, not only the predicate failure above.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("application_key", 782);
        	LeaveRule("application_key", 782);
            
        }
        return ;
    }
    // $ANTLR end "application_key"

    // $ANTLR start "alter_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12279:1: alter_key : ALTER ;
    [GrammarRule("alter_key")]
    private void alter_key() 
    {
    	// Same enter, trace and leave pattern as the keyword rules, with number 783.
    	EnterRule("alter_key", 783);
    	TraceIn("alter_key", 783);
    	try 
    	{
    	    {
    	    	// There is no text check here. The next token is accepted purely by its numeric
    	    	// type, so this rule never throws FailedPredicateException. Any failure comes from
    	    	// Match, which flags state.failed while backtracking and otherwise throws into the
    	    	// catch block below.
    	    	Match(input,6,Follow._ALTER_in_alter_key38918); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// Only a type mismatch from Match can lead here, since this rule has no predicate.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("alter_key", 783);
        	LeaveRule("alter_key", 783);
            
        }
        return ;
    }
    // $ANTLR end "alter_key"

    // $ANTLR start "control_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12284:1: control_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("control_key")]
    private void control_key() 
    {
    	EnterRule("control_key", 784);
    	TraceIn("control_key", 784);
    	try 
    	{
    	    {
    	    	// For CONTROL. "control" passes. The check is made before consuming, so failure
    	    	// leaves the input unchanged.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTROL"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "control_key", " input.LT(1).getText().equalsIgnoreCase(\"CONTROL\")");
    	    	}
    	    	// A token with this text but another lexer type is rejected here even though the
    	    	// text check above passed.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_control_key38928); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("control_key", 784);
        	LeaveRule("control_key", 784);
            
        }
        return ;
    }
    // $ANTLR end "control_key"

    // $ANTLR start "definition_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12289:1: definition_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("definition_key")]
    private void definition_key() 
    {
    	EnterRule("definition_key", 785);
    	TraceIn("definition_key", 785);
    	try 
    	{
    	    {
    	    	// For DEFINITION, compared as the full token text without regard to case.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DEFINITION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    // This throw is caught by this method's own catch block, so the exception does
    	    	    // not propagate.
    	    	    throw new FailedPredicateException(input, "definition_key", " input.LT(1).getText().equalsIgnoreCase(\"DEFINITION\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_definition_key38938); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("definition_key", 785);
        	LeaveRule("definition_key", 785);
            
        }
        return ;
    }
    // $ANTLR end "definition_key"

    // $ANTLR start "take_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12294:1: take_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("take_key")]
    private void take_key() 
    {
    	EnterRule("take_key", 786);
    	TraceIn("take_key", 786);
    	try 
    	{
    	    {
    	    	// For TAKE. The word is short, so any longer identifier such as "TAKEN" fails the
    	    	// full-text comparison.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "TAKE"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "take_key", " input.LT(1).getText().equalsIgnoreCase(\"TAKE\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_take_key38948); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// After recovery the caller continues as if the rule had matched. Only the error
    		// report shows that it did not.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("take_key", 786);
        	LeaveRule("take_key", 786);
            
        }
        return ;
    }
    // $ANTLR end "take_key"

    // $ANTLR start "ownership_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12299:1: ownership_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("ownership_key")]
    private void ownership_key() 
    {
    	EnterRule("ownership_key", 787);
    	TraceIn("ownership_key", 787);
    	try 
    	{
    	    {
    	    	// For OWNERSHIP. "ownership" passes. Other identifiers set state.failed while
    	    	// backtracking, and otherwise raise the exception below.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OWNERSHIP"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "ownership_key", " input.LT(1).getText().equalsIgnoreCase(\"OWNERSHIP\")");
    	    	}
    	    	// The state.failed test runs after every Match. Leaving it out would let a failed
    	    	// speculative match look like success to the code that follows.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_ownership_key38958); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("ownership_key", 787);
        	LeaveRule("ownership_key", 787);
            
        }
        return ;
    }
    // $ANTLR end "ownership_key"

    // $ANTLR start "assembly_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12304:1: assembly_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("assembly_key")]
    private void assembly_key() 
    {
    	EnterRule("assembly_key", 788);
    	TraceIn("assembly_key", 788);
    	try 
    	{
    	    {
    	    	// For ASSEMBLY, compared without regard to case.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ASSEMBLY"))) ) 
    	    	{
    	    	    // Both this branch and the throw leave the input position unchanged, because
    	    	    // nothing has been consumed yet.
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "assembly_key", " input.LT(1).getText().equalsIgnoreCase(\"ASSEMBLY\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_assembly_key38969); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("assembly_key", 788);
        	LeaveRule("assembly_key", 788);
            
        }
        return ;
    }
    // $ANTLR end "assembly_key"

    // $ANTLR start "column_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12309:1: column_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("column_key")]
    private void column_key() 
    {
    	EnterRule("column_key", 789);
    	TraceIn("column_key", 789);
    	try 
    	{
    	    {
    	    	// For COLUMN. "Column" passes. The predicate and the Match look at the same token,
    	    	// LT(1), before and after the check.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "COLUMN"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "column_key", " input.LT(1).getText().equalsIgnoreCase(\"COLUMN\")");
    	    	}
    	    	// LT(1) at the predicate is the same token that Match examines here, because
    	    	// nothing is consumed in between.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_column_key38979); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("column_key", 789);
        	LeaveRule("column_key", 789);
            
        }
        return ;
    }
    // $ANTLR end "column_key"

    // $ANTLR start "contract_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12314:1: contract_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("contract_key")]
    private void contract_key() 
    {
    	EnterRule("contract_key", 790);
    	TraceIn("contract_key", 790);
    	try 
    	{
    	    {
    	    	// For CONTRACT. The full token text must equal the word, so "CONTRACTS" fails.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTRACT"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "contract_key", " input.LT(1).getText().equalsIgnoreCase(\"CONTRACT\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_contract_key38989); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		// Recover uses the follow information built up while parsing to decide how many tokens
    		// to skip.
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("contract_key", 790);
        	LeaveRule("contract_key", 790);
            
        }
        return ;
    }
    // $ANTLR end "contract_key"

    // $ANTLR start "audit_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12319:1: audit_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("audit_key")]
    private void audit_key() 
    {
    	EnterRule("audit_key", 791);
    	TraceIn("audit_key", 791);
    	try 
    	{
    	    {
    	    	// For AUDIT, compared as whole text without regard to case.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AUDIT"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "audit_key", " input.LT(1).getText().equalsIgnoreCase(\"AUDIT\")");
    	    	}
    	    	// Success consumes this single identifier and leaves state.failed unchanged.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_audit_key38999); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("audit_key", 791);
        	LeaveRule("audit_key", 791);
            
        }
        return ;
    }
    // $ANTLR end "audit_key"

    // $ANTLR start "ddl_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12324:1: ddl_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("ddl_key")]
    private void ddl_key() 
    {
    	EnterRule("ddl_key", 792);
    	TraceIn("ddl_key", 792);
    	try 
    	{
    	    {
    	    	// For DDL. "ddl" or "Ddl" passes. The comparison covers all the text, so "DDLX"
    	    	// fails.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DDL"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "ddl_key", " input.LT(1).getText().equalsIgnoreCase(\"DDL\")");
    	    	}
    	    	// As in every keyword rule, the type requirement is NonQuotedIdentifier.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_ddl_key39009); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("ddl_key", 792);
        	LeaveRule("ddl_key", 792);
            
        }
        return ;
    }
    // $ANTLR end "ddl_key"

    // $ANTLR start "event_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12329:1: event_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("event_key")]
    private void event_key() 
    {
    	EnterRule("event_key", 793);
    	TraceIn("event_key", 793);
    	try 
    	{
    	    {
    	    	// For EVENT. "events" fails, because the whole text must equal the word.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "EVENT"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "event_key", " input.LT(1).getText().equalsIgnoreCase(\"EVENT\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_event_key39019); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	// TraceOut runs before LeaveRule here, the reverse of the order used on entry.
        	TraceOut("event_key", 793);
        	LeaveRule("event_key", 793);
            
        }
        return ;
    }
    // $ANTLR end "event_key"

    // $ANTLR start "notification_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12334:1: notification_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("notification_key")]
    private void notification_key() 
    {
    	EnterRule("notification_key", 794);
    	TraceIn("notification_key", 794);
    	try 
    	{
    	    {
    	    	// For NOTIFICATION, compared without regard to case. A failure consumes nothing.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "NOTIFICATION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "notification_key", " input.LT(1).getText().equalsIgnoreCase(\"NOTIFICATION\")");
    	    	}
    	    	// Reached only after the text check has passed, so the only way to fail here is a
    	    	// token type other than NonQuotedIdentifier.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_notification_key39029); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("notification_key", 794);
        	LeaveRule("notification_key", 794);
            
        }
        return ;
    }
    // $ANTLR end "notification_key"

    // $ANTLR start "session_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12339:1: session_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("session_key")]
    private void session_key() 
    {
    	EnterRule("session_key", 795);
    	TraceIn("session_key", 795);
    	try 
    	{
    	    {
    	    	// For SESSION. "session" passes. The next token's text is read once, before
    	    	// anything is consumed.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SESSION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "session_key", " input.LT(1).getText().equalsIgnoreCase(\"SESSION\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_session_key39039); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		// Errors from either the predicate or Match end here when not backtracking.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("session_key", 795);
        	LeaveRule("session_key", 795);
            
        }
        return ;
    }
    // $ANTLR end "session_key"

    // $ANTLR start "scoped_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12344:1: scoped_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("scoped_key")]
    private void scoped_key() 
    {
    	EnterRule("scoped_key", 796);
    	TraceIn("scoped_key", 796);
    	try 
    	{
    	    {
    	    	// For SCOPED, compared without regard to case as the full token text.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SCOPED"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "scoped_key", " input.LT(1).getText().equalsIgnoreCase(\"SCOPED\")");
    	    	}
    	    	// After the return on state.failed no further statements run, apart from the
    	    	// finally block.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_scoped_key39049); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("scoped_key", 796);
        	LeaveRule("scoped_key", 796);
            
        }
        return ;
    }
    // $ANTLR end "scoped_key"

    // $ANTLR start "configuration_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12349:1: configuration_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("configuration_key")]
    private void configuration_key() 
    {
    	EnterRule("configuration_key", 797);
    	TraceIn("configuration_key", 797);
    	try 
    	{
    	    {
    	    	// For CONFIGURATION. "Configuration" passes. Anything longer or shorter fails.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONFIGURATION"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    // The rule name passed here is the one used in the error report produced by
    	    	    // the catch block.
    	    	    throw new FailedPredicateException(input, "configuration_key", " input.LT(1).getText().equalsIgnoreCase(\"CONFIGURATION\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_configuration_key39059); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("configuration_key", 797);
        	LeaveRule("configuration_key", 797);
            
        }
        return ;
    }
    // $ANTLR end "configuration_key"

    // $ANTLR start "dataspace_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12354:1: dataspace_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("dataspace_key")]
    private void dataspace_key() 
    {
    	EnterRule("dataspace_key", 798);
    	TraceIn("dataspace_key", 798);
    	try 
    	{
    	    {
    	    	// For DATASPACE. This is a separate word from DATA, so the text "DATA" fails this
    	    	// check and "DATASPACE" fails data_key's check.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATASPACE"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "dataspace_key", " input.LT(1).getText().equalsIgnoreCase(\"DATASPACE\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_dataspace_key39069); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("dataspace_key", 798);
        	LeaveRule("dataspace_key", 798);
            
        }
        return ;
    }
    // $ANTLR end "dataspace_key"

    // $ANTLR start "data_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12359:1: data_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("data_key")]
    private void data_key() 
    {
    	EnterRule("data_key", 799);
    	TraceIn("data_key", 799);
    	try 
    	{
    	    {
    	    	// For DATA. Example: "data" passes. "DATASPACE" fails because the whole token text
    	    	// is compared, not a prefix.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DATA"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "data_key", " input.LT(1).getText().equalsIgnoreCase(\"DATA\")");
    	    	}
    	    	// Only one token is consumed, so a following word must be matched by whatever rule
    	    	// the caller invokes next.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_data_key39079); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("data_key", 799);
        	LeaveRule("data_key", 799);
            
        }
        return ;
    }
    // $ANTLR end "data_key"

    // $ANTLR start "file_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12364:1: file_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("file_key")]
    private void file_key() 
    {
    	EnterRule("file_key", 800);
    	TraceIn("file_key", 800);
    	try 
    	{
    	    {
    	    	// For FILE, compared without regard to case. "FILES" fails.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FILE"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "file_key", " input.LT(1).getText().equalsIgnoreCase(\"FILE\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_file_key39090); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		// The error is reported once here. The rule then recovers and returns.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("file_key", 800);
        	LeaveRule("file_key", 800);
            
        }
        return ;
    }
    // $ANTLR end "file_key"

    // $ANTLR start "format_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12369:1: format_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("format_key")]
    private void format_key() 
    {
    	EnterRule("format_key", 801);
    	TraceIn("format_key", 801);
    	try 
    	{
    	    {
    	    	// For FORMAT. "format" passes. A failed check leaves the token for the caller's
    	    	// other alternatives.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FORMAT"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "format_key", " input.LT(1).getText().equalsIgnoreCase(\"FORMAT\")");
    	    	}
    	    	// The follow set passed here belongs to this rule's reference and is used only if
    	    	// Match needs to recover.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_format_key39100); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("format_key", 801);
        	LeaveRule("format_key", 801);
            
        }
        return ;
    }
    // $ANTLR end "format_key"

    // $ANTLR start "fulltext_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12374:1: fulltext_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("fulltext_key")]
    private void fulltext_key() 
    {
    	EnterRule("fulltext_key", 802);
    	TraceIn("fulltext_key", 802);
    	try 
    	{
    	    {
    	    	// For FULLTEXT, a single identifier. Text split into two tokens would not pass,
    	    	// because only LT(1) is inspected.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLTEXT"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "fulltext_key", " input.LT(1).getText().equalsIgnoreCase(\"FULLTEXT\")");
    	    	}
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_fulltext_key39110); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	// As in every rule, this runs even after an early return from inside the try block.
        	TraceOut("fulltext_key", 802);
        	LeaveRule("fulltext_key", 802);
            
        }
        return ;
    }
    // $ANTLR end "fulltext_key"

    // $ANTLR start "catalog_key"
    // Source/Talmerex.VisualExpert.ParserV2/Grammars/TransactSQLParser.g:12379:1: catalog_key : {...}? NonQuotedIdentifier ;
    [GrammarRule("catalog_key")]
    private void catalog_key() 
    {
    	EnterRule("catalog_key", 803);
    	TraceIn("catalog_key", 803);
    	try 
    	{
    	    {
    	    	// For CATALOG. "catalog" passes. Any other identifier fails before consumption.
    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CATALOG"))) ) 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    throw new FailedPredicateException(input, "catalog_key", " input.LT(1).getText().equalsIgnoreCase(\"CATALOG\")");
    	    	}
    	    	// This is the last keyword rule in the sequence. Like the others, it needs both
    	    	// the matching text and the NonQuotedIdentifier type before it consumes the token.
    	    	Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_catalog_key39120); if (state.failed) return ;

    	    }

    	}
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
        	TraceOut("catalog_key", 803);
        	LeaveRule("catalog_key", 803);
            
        }
        // Callers check state.failed after this call to tell whether the keyword matched while
        // backtracking.
        return ;
    }
    // $ANTLR end "catalog_key"
}
}

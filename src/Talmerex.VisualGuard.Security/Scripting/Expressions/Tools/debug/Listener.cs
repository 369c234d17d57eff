using System;


using IDictionary=System.Collections.IDictionary;
using IEnumerator=System.Collections.IEnumerator;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
    using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;

    /// <summary>
    /// This is the base for all parser debug listeners; every listener has to handle both the done
    /// and refresh notifications.
    /// </summary>
    interface Listener {
            
        /** Notify the listeners that the parsing is done.
         */
        void doneParsing(Object source, TraceEventArgs e);
        
        /** Notify any syntactic or semantic predicate listeners about a
         *  refresh.
         *  @see antlr.debug.ParserController#refresh()
         */
        void refresh();
    }

    /// <summary>
    /// Errors and warnings arrive through separate calls, so a listener can treat them differently.
    /// </summary>
    interface MessageListener:Listener
    {
        /** Report a recognition problem. 
         *  @see ANTOLRParser#reportError(RecognitionException)
         *  @see ANTOLRDebugParser#fireError(String)
         */
        void reportError(object source, MessageEventArgs e);
        
        /** Report a nonfatal warning.
         *  @see ANTOLRParser#reportWarning(String)
         *  @see ANTOLRDebugParser#fireError(String)
         */
        void reportWarning(object source, MessageEventArgs e);
    }
    
    /// <summary>
    /// Gets a notification for each newline matched by the scanner.
    /// </summary>
    interface NewLineListener:Listener {
        /** Notify all terminal matches (via consume()) about a newline character
         *  input.
         *  @see CharScanner#newline
         */
        void hitNewLine(object source, NewLineEventArgs e);
        
    }
    

    /// <summary>
    /// parserConsume reports a token as it is consumed, while parserLA reports lookahead tokens
    /// that have not been consumed yet.
    /// </summary>
    interface ParserTokenListener:Listener {
        /** Notify any TokenListeners of the current LA(2) token.
         *  @see antlr.debug.ParserController#consume()
         */
        void parserConsume(object source, TokenEventArgs e);
        
        /** Notify any TokenListeners about the LA(k) token.
         *  @param amount Lookahead variable 'k'.
         *  @see antlr.debug.ParserController#LA(int)
         */
        void parserLA(object source, TokenEventArgs e);
        
        
    }
    
    /// <summary>
    /// Gets the outcome of each semantic predicate test.
    /// </summary>
    interface SemanticPredicateListener:Listener {
        /** Notify any listeners if a semantic validation test was evaluated.
         *  @see antlr.debug.ParserController#fireSemanticPredicateEvaluated(int, String, boolean)
         */
        void semanticPredicateEvaluated(object source, SemanticPredicateEventArgs e);
        
    }

    /// <summary>
    /// enterRule and exitRule come in pairs around each rule, so they can be used to track nesting
    /// depth.
    /// </summary>
    interface TraceListener:Listener {
        /** Notify any TraceListeners about a entering a new rule.
         *  @see antlr.debug.ParserController#traceIn(String)
         */
        void enterRule(object source, TraceEventArgs e);
        
        /** Notify any TraceListeners about exiting a rule.
         *  @see antlr.debug.ParserController#traceOut(String)
         */
        void exitRule(object source, TraceEventArgs e);

    }

    /// <summary>
    /// Maps rule and predicate numbers to names for debug output.
    /// </summary>
    interface DebuggingParser {

        /// <summary>
        /// The argument n is a rule number.
        /// </summary>
        string getRuleName(int n);
        /// <summary>
        /// The argument n is a semantic predicate number.
        /// </summary>
        string getSemPredName(int n);

    }

}

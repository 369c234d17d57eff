
/*
 * Combines several parser debug listener contracts into one controller that also takes the
 * parser's event support object and offers a break check.
 */
using IDictionary=System.Collections.IDictionary;
using IEnumerator=System.Collections.IEnumerator;
using ArrayList=System.Collections.ArrayList;
using System.Collections;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
    using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools;
    
    interface ParserController:ParserListener, SemanticPredicateListener, Listener, ParserMatchListener,
                      MessageListener, ParserTokenListener, TraceListener, SyntacticPredicateListener {
                          
        void checkBreak();
        /// <summary>
        /// The event support object can be assigned but not read back through this interface.
        /// </summary>
        ParserEventSupport ParserEventSupport { set; }

    }

}

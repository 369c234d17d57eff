/*
 * Sets up the ANTLR lookahead automaton for decision 353, which predicts whether the optional
 * column_properties rule is entered; the base DFA class runs prediction over the tables assigned
 * here.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser
{

    	private partial class DFA353 : DFA
    	{
    	    /// <summary>
    	    /// Copies the static tables into the inherited fields that the base prediction walks;
    	    /// the special-state handler decides states the tables alone cannot.
    	    /// </summary>
    	    public DFA353( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
    			: base(specialStateTransition)
    		{
    	        this.recognizer = recognizer;
    	        this.decisionNumber = 353;
    	        this.eot = DFA353_eot;
    	        this.eof = DFA353_eof;
    	        this.min = DFA353_min;
    	        this.max = DFA353_max;
    	        this.accept = DFA353_accept;
    	        this.special = DFA353_special;
    	        this.transition = DFA353_transition;
    	    }
    	    override public string Description
    	    {
    	        // Grammar position and sub-rule text identifying this decision.
    	        get { return "1783:1: ( column_properties )?"; }
    	    }
    	    /// <summary>
    	    /// Empty body, so a failed prediction gets no extra handling here.
    	    /// </summary>
    	    override public void Error(NoViableAltException nvae)
    	    {
    	    }
    	}
    
}
}

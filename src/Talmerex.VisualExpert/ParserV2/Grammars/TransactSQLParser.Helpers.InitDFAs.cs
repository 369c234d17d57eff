/*
 * Builds the parser's lookahead prediction objects once, when parsing starts, through the InitDFAs
 * override. Each ANTLR DFA object is created with a reference to this parser. Most also receive a
 * delegate to a matching SpecialStateTransition method on the same instance, which the DFA calls
 * for states its tables alone cannot resolve. The resulting objects are stored in this class's dfa
 * fields for later prediction calls.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using t5 = Antlr.Runtime.Tree.ITree;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	 public partial class TransactSQLParser : BaseParser
	{
	    protected override void InitDFAs()
	    {
	        // Runs the base setup before adding these tables; dropping this call would skip
	        // whatever prediction objects BaseParser builds itself.
	        base.InitDFAs();
	        // Each DFA number must match its handler's number, because the handler carries the
	        // special-state logic for that particular table; pairing DFA15 with another handler
	        // would send its special states to the wrong logic.
	        this.dfa15 = new DFA15(this, new SpecialStateTransitionHandler(SpecialStateTransition15));
			this.dfa90 = new DFA90(this, new SpecialStateTransitionHandler(SpecialStateTransition90));
			this.dfa136 = new DFA136(this, new SpecialStateTransitionHandler(SpecialStateTransition136));
			this.dfa282 = new DFA282(this, new SpecialStateTransitionHandler(SpecialStateTransition282));
			this.dfa353 = new DFA353(this, new SpecialStateTransitionHandler(SpecialStateTransition353));
			this.dfa365 = new DFA365(this, new SpecialStateTransitionHandler(SpecialStateTransition365));
			this.dfa373 = new DFA373(this, new SpecialStateTransitionHandler(SpecialStateTransition373));
			this.dfa376 = new DFA376(this, new SpecialStateTransitionHandler(SpecialStateTransition376));
			this.dfa494 = new DFA494(this, new SpecialStateTransitionHandler(SpecialStateTransition494));
			this.dfa517 = new DFA517(this, new SpecialStateTransitionHandler(SpecialStateTransition517));
			this.dfa547 = new DFA547(this, new SpecialStateTransitionHandler(SpecialStateTransition547));
			// These four are built without a handler, so their predictions rely only on their own
			// transition tables.
			this.dfa681 = new DFA681(this);
			this.dfa682 = new DFA682(this);
			this.dfa712 = new DFA712(this);
			this.dfa792 = new DFA792(this);
			// From here on, every table again takes a handler bound to this parser instance, so
			// its special states can read the parser's current input and state.
			this.dfa956 = new DFA956(this, new SpecialStateTransitionHandler(SpecialStateTransition956));
			this.dfa960 = new DFA960(this, new SpecialStateTransitionHandler(SpecialStateTransition960));
			this.dfa972 = new DFA972(this, new SpecialStateTransitionHandler(SpecialStateTransition972));
		    this.dfa976 = new DFA976(this, new SpecialStateTransitionHandler(SpecialStateTransition976));
		    this.dfa997 = new DFA997(this, new SpecialStateTransitionHandler(SpecialStateTransition997));
		    this.dfa1007 = new DFA1007(this, new SpecialStateTransitionHandler(SpecialStateTransition1007));
		    this.dfa1085 = new DFA1085(this, new SpecialStateTransitionHandler(SpecialStateTransition1085));
		    this.dfa1098 = new DFA1098(this, new SpecialStateTransitionHandler(SpecialStateTransition1098));
		    this.dfa1115 = new DFA1115(this, new SpecialStateTransitionHandler(SpecialStateTransition1115));
		    this.dfa1241 = new DFA1241(this, new SpecialStateTransitionHandler(SpecialStateTransition1241));
		    this.dfa1280 = new DFA1280(this, new SpecialStateTransitionHandler(SpecialStateTransition1280));
		    this.dfa1296 = new DFA1296(this, new SpecialStateTransitionHandler(SpecialStateTransition1296));
		    this.dfa1308 = new DFA1308(this, new SpecialStateTransitionHandler(SpecialStateTransition1308));
		    this.dfa1324 = new DFA1324(this, new SpecialStateTransitionHandler(SpecialStateTransition1324));
		    this.dfa1334 = new DFA1334(this, new SpecialStateTransitionHandler(SpecialStateTransition1334));
		    this.dfa1338 = new DFA1338(this, new SpecialStateTransitionHandler(SpecialStateTransition1338));
		    this.dfa1363 = new DFA1363(this, new SpecialStateTransitionHandler(SpecialStateTransition1363));
		}
	}
}

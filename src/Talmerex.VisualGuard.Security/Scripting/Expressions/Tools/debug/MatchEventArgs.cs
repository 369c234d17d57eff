namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;
    using IList = System.Collections.IList;

	/** Handles the match events raised by the parser.
	 *  WAS : ParserTokenEventSupport which is renamed to MatchEventHandler
	 */
	delegate void MatchEventHandler(object sender, MatchEventArgs e);

}

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;

	/** WAS: SemanticPredicateEventSupport */
	delegate void SemanticPredicateEventHandler(object sender, SemanticPredicateEventArgs e);

}

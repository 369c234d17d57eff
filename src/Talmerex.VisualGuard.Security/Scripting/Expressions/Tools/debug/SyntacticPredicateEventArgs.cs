namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;

    /** WAS: SyntacticPredicateEventSupport */
	delegate void SyntacticPredicateEventHandler(object sender, SyntacticPredicateEventArgs e);

}

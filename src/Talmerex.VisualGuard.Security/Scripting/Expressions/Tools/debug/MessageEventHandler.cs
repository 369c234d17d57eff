namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	/** Handles the messages reported by the parser. */
	delegate void MessageEventHandler(object sender, MessageEventArgs e);

}

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;

	/** WAS: TraceEventSupport */
	delegate void TraceEventHandler(object sender, TraceEventArgs e);

}

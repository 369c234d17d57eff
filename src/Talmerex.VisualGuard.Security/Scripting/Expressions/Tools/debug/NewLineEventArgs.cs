namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;
	
	/** WAS NewLineEventSupport 
	 */
	delegate void NewLineEventHandler(object sender, NewLineEventArgs e);

}

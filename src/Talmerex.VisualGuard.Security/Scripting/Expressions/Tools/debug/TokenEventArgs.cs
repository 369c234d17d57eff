
namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;

    
	/** WAS: ParserTokenEventSupport */
    delegate void TokenEventHandler(object sender, TokenEventArgs e);

}

/*
 * Declares a node that reports whether it can be written to.
 */
namespace Talmerex.VisualGuard.Security.Scripting.Expressions {
	interface IWriteableNode {
		bool CanWrite{get;}
	}
}

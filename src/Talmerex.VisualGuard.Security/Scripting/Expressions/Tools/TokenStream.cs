namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools {
	using Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.debug;
	/** Anything that implements this interface provides a method
	 * 'nextToken' that will return a set of Token objects
	 */
	interface TokenStream {
		/** Return next token in the stream; null at EOF */
		IToken nextToken();
	}

	/** This interface allows any object to process tree grammar
	 * parser rule methods.  The classification of elements within
	 * the tree grammar is left to the implementing object.  Eg...
	 * sub-tree vs. element.
	 */
	interface ASTVisitor {
		/// <summary>
		/// The node is passed as a tree element, and the implementer decides whether it is a
		/// subtree or a leaf.
		/// </summary>
		void visit(Talmerex.VisualGuard.Security.Scripting.Expressions.Tools.collections.AST node);
	}
}

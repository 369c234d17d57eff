/*
 * Declares a delegate building an indexer accessor from reflected indexer-property metadata.
 */
using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic {
	internal delegate IDynamicIndexer CreateIndexerCallback( PropertyInfo indexer );
}

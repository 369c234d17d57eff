using System;
using System.Collections;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Processors {
	/// <summary>
	/// Known set of aggregate operations that can be performed
	/// on a subset of the elements in a collection.
	/// </summary>
	internal interface ICollectionProcessor {
		/// <summary>
		/// Returns the result by performing the aggregate operation on the source
		/// collection.
		/// </summary>
		object Process(ICollection source, object[] args);
		
		/// <summary>
		/// Returns the type that will be returned by Process for the given source type.
		/// </summary>
		/// <param name="sourceType">Type of source collection</param>
		/// <param name="args">Type parameters to apply to operations</param>
		/// <returns>Type returned when calling Process</returns>
		Type GetResultType(Type sourceType, Type[] args);
	}
}

using System;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Util.TypeResolution
{
	/// <summary>
	/// Interface implemented by any class that wishes to serve as a type resolver to the
	/// ECL expression language.
	/// </summary>
	/// <example>
	/// New implementations of <see cref="ITypeResolver"/> of available to the expression interpreter
	/// simply by adding them to the custom type resolve evaluation context, e.g.
	/// 
	/// import("MyCustomResolver:Foo").bar();
	/// </example>
	internal interface ITypeResolver {
		/// <summary>
		/// Returns the type that a given type name corresponds to.
		/// </summary>
		/// <param name="typeName">Name of the type to resolve.</param>
		/// <returns>
		/// <code>null</code> if the value cannot be resolved.
		/// </returns>
		Type Resolve(string typeName);
	}
}

/*
 * Declares a delegate that wraps reflected constructor metadata as an invoker taking constructor
 * arguments as an object array.
 */
using System.ComponentModel;

using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
	internal delegate IDynamicConstructor CreateConstructorCallback( ConstructorInfo constructor );
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IDynamicConstructor
	{
		object Invoke( object[] arguments );
	}
}

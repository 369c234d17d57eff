/*
 * A delegate wraps reflected method metadata as an invoker taking a target and an argument array.
 */
using System.ComponentModel;

using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
	internal delegate IDynamicMethod CreateMethodCallback( MethodInfo method );
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IDynamicMethod
	{
		object Invoke(object target, object[] arguments);
	}
}

/*
 * A delegate wraps reflected property metadata as an accessor that gets and sets the property's
 * value on a target object.
 */
using System.ComponentModel;

using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
	internal delegate IDynamicProperty CreatePropertyCallback( PropertyInfo property );
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IDynamicProperty
	{
		object GetValue(object target);
		void SetValue(object target, object value);
	}
}

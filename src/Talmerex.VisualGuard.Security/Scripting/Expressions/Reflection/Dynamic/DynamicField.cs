/*
 * A delegate wraps reflected field metadata as an accessor that reads and writes the field on a
 * target.
 */
using System.ComponentModel;

using System.Reflection;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic
{
	internal delegate IDynamicField CreateFieldCallback( FieldInfo property );
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IDynamicField
	{
		object GetValue(object target);
		void SetValue(object target, object value);
	}
}

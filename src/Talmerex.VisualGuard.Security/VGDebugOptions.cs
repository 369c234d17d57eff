/*
 * Debug option levels; Never = 0 is the default value.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public enum VGDebugOptions
	{
		Never = 0,
		OnlyWhenDebuggerAttached = 1,
		Always = 2
	}
}

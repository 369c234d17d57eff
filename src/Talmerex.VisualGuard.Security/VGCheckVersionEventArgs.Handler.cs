/*
 * Handler signature for version-check events, taking sender and VGCheckVersionEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGCheckVersionEventHandler(object sender, VGCheckVersionEventArgs e);
}

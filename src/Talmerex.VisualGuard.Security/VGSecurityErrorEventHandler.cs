/*
 * Handler signature for security error events, taking sender and VGSecurityErrorEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGSecurityErrorEventHandler(object sender, VGSecurityErrorEventArgs e);
}

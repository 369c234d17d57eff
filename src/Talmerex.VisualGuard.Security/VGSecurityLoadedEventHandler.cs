/*
 * Handler signature for security-loaded events, taking sender and VGSecurityLoadedEventArgs.
 */
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Runtime;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGSecurityLoadedEventHandler(object sender, VGSecurityLoadedEventArgs e);
}

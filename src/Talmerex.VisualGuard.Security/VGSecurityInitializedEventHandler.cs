/*
 * Handler signature for security-initialized events, taking sender and
 * VGSecurityInitializedEventArgs.
 */
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Runtime;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGSecurityInitializedEventHandler(object sender, VGSecurityInitializedEventArgs e);
}

/*
 * Handler signature for permissions-loading events, taking sender and
 * VGPermissionsLoadingEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGPermissionsLoadingEventHandler(object sender, VGPermissionsLoadingEventArgs e);
}

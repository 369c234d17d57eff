/*
 * Handler signature for groups-loading events, taking sender and VGGroupsLoadingEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGGroupsLoadingEventHandler(object sender, VGGroupsLoadingEventArgs e);
}

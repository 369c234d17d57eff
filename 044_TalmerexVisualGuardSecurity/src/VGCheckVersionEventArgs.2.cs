using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Reporting.Log;

namespace Talmerex.VisualGuard.Security
{
	/// <summary>
	/// Callback signature for version-check notifications.
	/// </summary>
	public delegate void VGCheckVersionEventHandler(object sender, VGCheckVersionEventArgs e);
}

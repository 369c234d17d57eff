/*
 * Handler signature for password validation events, taking sender and VGValidatePasswordEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGValidatePasswordEventHandler(object sender, VGValidatePasswordEventArgs e);
}

/*
 * Handler signature for log-writing events, taking sender and VGLogWritingEventArgs.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security
{
	public delegate void VGLogWritingEventHandler(object sender, VGLogWritingEventArgs e);
}

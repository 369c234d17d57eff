using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
	/// <summary>
	/// Buttons the wizard shows for the current page; Wizard tests each flag.
	/// </summary>
	[Flags]
	public enum WizardAction
	{
		Previous = 1,
		Next = 2,
		Finish = 4,
		PreviousOrNext = Previous | Next,
		PreviousOrFinish = Previous | Finish
	}
}

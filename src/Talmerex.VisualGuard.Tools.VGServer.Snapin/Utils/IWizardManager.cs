using System.Drawing;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
	/// <summary>
	/// Drives a Wizard: page order, buttons shown (Status) and what Finish does.
	/// </summary>
	public interface IWizardManager
	{
		string Title { get; }
		Control FirstWizardPage { get; }
		string TitleDefault { get; }
		string DescriptionDefault { get; }
		bool SupportCancel { get; }
		WizardAction Status { get; }
		Image HeaderImage { get; }
		Control getNext(Control control, bool isNext);
		void Finish();
	}
}

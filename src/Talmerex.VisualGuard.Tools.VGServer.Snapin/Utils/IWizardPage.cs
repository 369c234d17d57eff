namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
	/// <summary>
	/// A page shown by Wizard: its header texts and whether the user may leave it forward.
	/// </summary>
	public interface IWizardPage
	{
		string Title { get; }
		string Description { get; }
		bool IsValid { get; }
	}
}

/*
 * Shows, as read-only text, the string values the wizard assigns to its properties, one labelled
 * line each; the page has nothing to validate.
 */
using System.Windows.Forms;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Server
{
	/// <summary>
	/// Last page of the add-service wizard: what the earlier pages collected, shown before Finish.
	/// </summary>
	public class SummarizeService : UserControl, IWizardPage
	{
		private readonly TextBox _summary = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };

		public SummarizeService()
		{
			Controls.Add(_summary);
			// The text is rebuilt whenever visibility changes, so values set after construction
			// appear when the page is shown.
			VisibleChanged += (s, e) => _summary.Text = Summary;
		}

		public string ServiceName { get; set; }
		public string ServiceAccount { get; set; }
		public string ServiceStartMode { get; set; }
		public string VGRepositoryConnectionString { get; set; }
		public string VGRepositoryType { get; set; }
		public string VGServerBinding { get; set; }
		public string ServerMode { get; set; }
		public string VGServerBaseAddress { get; set; }

		public string Summary
		{
			get
			{
				// A property never set adds only its label; the repository line joins type and
				// connection string with a space.
				return string.Join("\r\n", new[]
				{
					"Service: " + ServiceName, "Account: " + ServiceAccount, "Start mode: " + ServiceStartMode,
					"Repository: " + VGRepositoryType + " " + VGRepositoryConnectionString,
					"Mode: " + ServerMode, "Binding: " + VGServerBinding, "Address: " + VGServerBaseAddress
				});
			}
		}

		public string Title { get { return "Summary"; } }

		public string Description { get { return "The service is installed with these settings"; } }

		public bool IsValid { get { return true; } }
	}
}

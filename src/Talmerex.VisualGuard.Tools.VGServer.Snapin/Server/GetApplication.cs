using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Server
{
	/// <summary>
	/// Page of the add-service wizard (public mode): the application of the repository that the server serves.
	/// </summary>
	public class GetApplication : UserControl, IWizardPage
	{
		private readonly ListBox _applications = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };

		public GetApplication()
		{
			Controls.Add(_applications);
		}

		/// <summary>
		/// Lists the applications of the repository that the runtime opens.
		/// </summary>
		public void SetRuntime(VGSecurityRuntime runtime)
		{
			_applications.Items.Clear();
			foreach (VGApplication application in runtime.Application.GetAllApplications())
				_applications.Items.Add(application);
			if (_applications.Items.Count > 0) _applications.SelectedIndex = 0;
		}

		public Guid AppGuid
		{
			get { return _applications.SelectedItem == null ? Guid.Empty : ((VGApplication)_applications.SelectedItem).Id; }
		}

		public string Title { get { return "Application"; } }

		public string Description { get { return "Application served by the public VGServer"; } }

		public bool IsValid { get { return _applications.SelectedItem != null; } }
	}
}

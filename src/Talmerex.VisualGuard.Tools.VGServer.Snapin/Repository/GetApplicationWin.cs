using System;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Server;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository
{
	/// <summary>
	/// Dialog choosing the application of a repository (the client configuration file is written for it).
	/// </summary>
	public class GetApplicationWin : Form
	{
		private readonly GetApplication _page = new GetApplication { Dock = DockStyle.Fill };

		public GetApplicationWin(VGSecurityRuntime runtime)
		{
			Text = _page.Title;
			_page.SetRuntime(runtime);
			Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(_page);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public Guid APP
		{
			get { return _page.AppGuid; }
		}
	}
}

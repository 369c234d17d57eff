/*
 * Login input for the web service; the authentication mode is carried as a plain integer rather
 * than an enum.
 */
namespace Talmerex.VisualGuard.Security.VGServer.Model
{
	public class VGWebServiceUserCredential
	{
		public VGWebServiceUserCredential()
		{

		}

		public string UserName { get; set; }
		public string Password { get; set; }
		public int VGAuthenticationMode { get; set; }
		public string CustomData { get; set; }
	}
}

/*
 * Declares an exception type that adds nothing to System.Exception.
 */
namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	public class VGServiceException : System.Exception
	{
		public VGServiceException()
			: base()
		{
		}
	}
}

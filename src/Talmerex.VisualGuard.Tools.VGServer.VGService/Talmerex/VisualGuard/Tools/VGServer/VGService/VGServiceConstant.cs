/*
 * Holds the service-name prefix that both the installer and the service build names from.
 */
namespace Talmerex.VisualGuard.Tools.VGServer.VGService
{
	public class VGServiceConstant
	{
		public static readonly string Prefixe = "VGService_";
	}
}

/*
 * Domain controller modes, stored as OsVersion in connection server properties.
 */
namespace Talmerex.VisualGuard.Security.Domain.Services
{
	internal enum DomainControllerMode : int
	{
		Win2k = 0,
		Win2k3 = 2,
		WinLH = 3
	}
}

/*
 * Directory context kinds, held as contextType in connection server properties.
 */
namespace Talmerex.VisualGuard.Security.Domain.Services
{
	internal enum VGActiveDirectoryContextType : int
	{
		Machine = 0,
		Domain = 1,
		ApplicationDirectory = 2
	}
}

/*
 * Describes one directory server; because it is a struct, an assigned copy does not see later
 * edits to the original.
 */
namespace Talmerex.VisualGuard.Security.Domain.Services
{
	internal struct VGActiveDirectoryConnectionServerProperties
	{
		public string dnsHostName;
		public DomainControllerMode OsVersion;
		public VGActiveDirectoryContextType contextType;
		public string[] SupportCapabilities;
		public int portSSL;
		public int portLDAP;
	}
}

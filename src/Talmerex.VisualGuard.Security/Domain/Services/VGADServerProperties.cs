/*
 * Plain holder for the root-entry values CreateConnectionTest reads: host name, functional level,
 * directory kind, capabilities and ports.
 */
namespace Talmerex.VisualGuard.Security.Domain.Services
{
    internal class VGADServerProperties
    {
        public string dnsHostName;
        public DomainControllerMode OsVersion;
        public VGActiveDirectoryContextType contextType;
        public string[] SupportCapabilities;
        public int portSSL;
        public int portLDAP;
    }
}

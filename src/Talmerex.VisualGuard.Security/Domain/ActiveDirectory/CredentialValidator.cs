using System;
using System.DirectoryServices.Protocols;
using System.Net;
using Talmerex.VisualGuard.Security.Domain.Services;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Checks a user name and password against a directory server by an LDAP bind with those
    /// credentials (Negotiate for a domain, simple bind for an application directory).
    /// </summary>
    public class CredentialValidator
    {
        private readonly VGActiveDirectoryContextType _contextType;
        private readonly string _server;
        private readonly VGADServerProperties _serverProperties;

        internal CredentialValidator(VGActiveDirectoryContextType contextType, string server, VGADServerProperties serverProperties)
        {
            _contextType = contextType;
            _server = server;
            _serverProperties = serverProperties;
        }

        /// <summary>
        /// Success when the bind succeeds; Failure when the server refuses the credentials
        /// (LDAP 49, invalid credentials). Any other LDAP error is thrown to the caller.
        /// </summary>
        public VGAuthenticationStatus Validate(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return VGAuthenticationStatus.Failure;

            int port = _serverProperties != null && _serverProperties.portLDAP > 0 ? _serverProperties.portLDAP : 389;
            LdapDirectoryIdentifier identifier = new LdapDirectoryIdentifier(_server, port);
            using (LdapConnection connection = new LdapConnection(identifier))
            {
                connection.AuthType = _contextType == VGActiveDirectoryContextType.ApplicationDirectory ? AuthType.Basic : AuthType.Negotiate;
                connection.SessionOptions.ProtocolVersion = 3;
                try
                {
                    connection.Bind(new NetworkCredential(userName, password));
                    return VGAuthenticationStatus.Success;
                }
                catch (LdapException exception)
                {
                    if (exception.ErrorCode == ExceptionHelper.ERROR_LOGON_FAILURE)
                        return VGAuthenticationStatus.Failure;
                    throw;
                }
            }
        }
    }
}

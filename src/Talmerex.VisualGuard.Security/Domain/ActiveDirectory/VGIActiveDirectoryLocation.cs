using System;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// A place of an Active Directory where entries are searched: a domain or an
    /// organizational unit of a domain.
    /// </summary>
    public interface VGIActiveDirectoryLocation
    {
        /// <summary>Id of the location.</summary>
        Guid Id { get; }

        /// <summary>Id of the domain the location belongs to.</summary>
        Guid DomainId { get; }

        string Name { get; }

        /// <summary>LDAP path of the location.</summary>
        string Path { get; }
    }
}

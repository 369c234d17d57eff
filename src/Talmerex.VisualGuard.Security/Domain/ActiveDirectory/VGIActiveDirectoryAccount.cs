namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Represents a account.
    /// </summary>
    public interface VGIActiveDirectoryAccount : VGIActiveDirectoryEntity
    {
        /// <summary>
        /// Gets the SID.
        /// </summary>
        /// <value>The SID.</value>
        byte[] Sid
        {
            // Raw binary security identifier bytes of the account.
            get;
        }

        /// <summary>
        /// Gets the type of the domain.
        /// </summary>
        /// <value>The type of the domain.</value>
        VGDomainType DomainType
        {
            // The kind of domain the account belongs to.
            get;
        }
    }
}

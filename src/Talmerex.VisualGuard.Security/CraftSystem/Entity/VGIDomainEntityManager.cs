namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.Domain;

    /// <summary>
    /// Represents the entity manager API for Domain.
    /// </summary>
    public interface VGIDomainEntityManager : VGIEntityManager<VGDomainInformation>
    {
        /// <summary>
        /// Gets recent domains (deleted or not).
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>A list containing recent domains.</returns>
        VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize);

        /// <summary>
        /// Gets the domain information by its name.
        /// </summary>
        /// <param name="domainName">The domain name.</param>
        /// <returns></returns>
        VGDomainInformation GetDomainByName(string domainName);
    }
}

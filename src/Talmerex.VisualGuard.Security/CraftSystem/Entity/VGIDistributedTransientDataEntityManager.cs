namespace Talmerex.VisualGuard.Security.CraftSystem.Entity;

using Talmerex.VisualGuard.Security.VGDistributedTransientData;

/// <summary>
/// Represents the entity manager API for distributed transient data.
/// </summary>
public interface VGIDistributedTransientDataEntityManager
{
    /// <summary>
    /// Gets the distributed transient data.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <param name="key">The key.</param>
    VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key);

    /// <summary>
    /// Gets all the distributed transient data.
    /// </summary>
    /// <returns></returns>
    VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData();

    /// <summary>
    /// Sets the distributed transient data.
    /// </summary>
    /// <param name="distributedTransientData">The distributed transient data.</param>
    void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData);

    /// <summary>
    /// Deletes the distributed transient data.
    /// </summary>
    /// <param name="distributedTransientData">The distributed transient data.</param>
    void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData);

    /// <summary>
    /// Deletes the expired distributed transient data.
    /// </summary>
    /// <param name="transientDataType">Type of the transient data.</param>
    void DeleteExpiredDistributedTransientDataByType(string transientDataType);
}

/*
 * Adds lookup by name and a single, unkeyed workflow data record to the generic workflow process
 * manager.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.WorkFlow;

    /// <summary>
    /// Represents the entity manager API for workFlow.
    /// </summary>
    public interface VGIWorkFlowEntityManager : VGIEntityManager<VGWorkFlowProcessInformation>
    {
        VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name);

        /// <summary>
        /// Takes no id, so there is only one VGWorkFlowDataInformation to get and to save.
        /// </summary>
        VGWorkFlowDataInformation GetWorkFlowData();

        void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData);
    }
}

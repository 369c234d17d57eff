namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.WorkFlow;

    /// <summary>
    /// Represents the entity manager API for work flow process instance.
    /// </summary>
    public interface VGIWorkFlowProcessInstanceEntityManager : VGIEntityManager<VGWorkFlowProcessInstanceInformation>
    {
        /// <summary>
        /// Returns the saved instance; callers should use the returned value.
        /// </summary>
        VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance);
    }
}

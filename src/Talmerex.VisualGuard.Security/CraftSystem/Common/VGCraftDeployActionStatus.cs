namespace Talmerex.VisualGuard.Security.CraftSystem.Common
{
    /// <summary>
    /// Success is 0, so an uninitialized status reads as Success.
    /// </summary>
    public enum VGCraftDeployActionStatus
    {
        /// <summary>
        /// Some error has occured during action execution.
        /// </summary>
        Error = 1,

        /// <summary>
        /// Action executed successfully.
        /// </summary>
        Success = 0
    }
}

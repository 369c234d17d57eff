namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Defines the possible behaviors for user's entitlements selection.
    /// </summary>
    public enum VGSelectionMode
    {
        /// <summary>
        /// User has only one entitlement.
        /// </summary>        
        OnlyOne,

        /// <summary>
        /// User may have multiple entitlements and assigned entitlement will be picked automatically.
        /// </summary>
        MultipleSelection,

        /// <summary>
        /// User has to select one or many entitlements. 
        /// </summary>
        NoSelection
    }
}

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// The setter is part of the contract, so an implementer must accept a new unique id.
    /// </summary>
    public interface VGIIdentityIdInformation : VGIIdentityIdInformationRead
    {
        /// <summary>
        /// Get or set id.
        /// </summary>
        /// <value>Id, must be unique.</value>
        string Id { get; set; }
    }
}

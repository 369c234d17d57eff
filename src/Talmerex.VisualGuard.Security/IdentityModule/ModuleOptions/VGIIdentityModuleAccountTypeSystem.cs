namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Marks an identity module whose users carry an account type: the account type claim is
    /// then part of the module's default claims.
    /// </summary>
    public interface VGIIdentityModuleAccountTypeSystem
    {
    }
}

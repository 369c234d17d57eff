namespace Talmerex.VisualGuard.Security.Deployment.Actions
{
    /// <summary>
    /// Defines options when overwriting a VG repository.
    /// </summary>
    public enum VGRepositoryOverwriteOptions
    {
        /// <summary>Never overwrite repository.</summary>
        Never = 0,

        /// <summary>Always overwrite repository.</summary>
        Always,

        /// <summary>Only overwrite repository if passed as argument through <see cref="VGDeploymentContext.Overwrite" /></summary>
        ParamOnly
    }
}

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Configuration state of the identity server: whether a repository is configured, whether this
    /// server is registered in it, and whether a change of configuration waits for a restart.
    /// </summary>
    public interface IVGIdentityServerConfigurationHelper
    {
        bool IsRepositoryConfigured { get; }

        bool IsIdentityServerConfigured { get; }

        bool IsIdentityServerRestartRequired { get; }
    }
}

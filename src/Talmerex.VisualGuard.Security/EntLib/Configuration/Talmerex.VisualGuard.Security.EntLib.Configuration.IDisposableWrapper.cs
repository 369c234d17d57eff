/*
 * Exposes a ConfigurationBuilder and a Dispose method, but does not inherit IDisposable.
 */
namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    internal interface IDisposableWrapper
    {
        ConfigurationBuilder ConfigurationBuilder { get; }

        void Dispose();
    }
}

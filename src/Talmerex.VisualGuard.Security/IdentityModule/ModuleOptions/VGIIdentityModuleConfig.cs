using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the total configuration of an authentication.
    /// </summary>
    /// <typeparam name="T">Type of the configuration.</typeparam>
    public interface VGIIdentityModuleConfig<T> where T : ISerializable
    {
        /// <summary>
        /// Create builds a configuration object and Init applies one; T must be ISerializable so
        /// the configuration can be persisted.
        /// </summary>
        T Create();
        void Init(T config);
    }
}

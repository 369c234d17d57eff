using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Transient data instance
    /// </summary>
    public sealed class VGTransientDataInstance : VGWebConsoleRuntimeBase
    {
        /// <summary>
        /// The security runtime instance
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Constructor with instance of VGSecurityManager
        /// </summary>
        public VGTransientDataInstance()
        {
            // Binds to the runtime current at construction; a runtime set later on the manager is
            // not seen by this instance.
            _runtime = VGSecurityManager.Runtime;
        }
        /// <summary>
        /// Create a new instance of the transientdatainstance
        /// </summary>
        /// <param name="runtime"></param>
        public VGTransientDataInstance(VGSecurityRuntime runtime)
        {
            // Uses the supplied runtime instead of the manager's one; a null value only fails when
            // a data method is called.
            _runtime = runtime;
        }

        /// <summary>
        /// Set the data in the distributed cache
        /// </summary>
        /// <param name="data"></param>
        public void SetDistributedTransientData(VGDistributedTransientData data)
        {
            // All three operations go through the runtime's DistributedTransientData, so they
            // share whatever store that runtime is configured with.
            _runtime.DistributedTransientData.SetDistributedTransientData(data);
        }
        /// <summary>
        /// Retrieve transient data from data source
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public VGDistributedTransientData GetDistributedTransientData(string type, string key)
        {
            // Entries are looked up by the pair of type and key.
            return _runtime.DistributedTransientData.GetDistributedTransientData(type, key);
        }

        /// <summary>
        /// Remove transient data
        /// </summary>
        /// <param name="data"></param>
        public void RemoveDistributedTransientData(VGDistributedTransientData data)
        {
            // Removal maps to the runtime's delete call and is passed the whole data object.
            _runtime.DistributedTransientData.DeleteDistributedTransientData(data);
        }
    }
}

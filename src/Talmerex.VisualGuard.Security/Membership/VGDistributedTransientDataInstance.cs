using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class represent the VGDistributedTransientData instance of security
    /// </summary>
    internal class VGDistributedTransientDataInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Runtime of security.
        /// </summary>
        private readonly VGSecurityRuntime _runtime;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDistributedTransientDataInstance"/> class.
        /// </summary>
        /// <param name="runtime">The runtime of security.</param>
        internal VGDistributedTransientDataInstance(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            _runtime = runtime;
        }

        /// <summary>
        /// Gets the runtime of security.
        /// </summary>
        /// <value>The runtime of security.</value>
        public VGSecurityRuntime Runtime => _runtime;

        /// <summary>
        /// Gets the distributed transient data.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The key.</param>
        /// <returns>VGDistributedTransientData or null</returns>
        internal VGDistributedTransientData GetDistributedTransientData(string type, string key)
        {
            // The result is cast without a type check, so an entry of another derived type throws
            // InvalidCastException here. The list method below skips such entries instead.
            VGBaseDistributedTransientDataInformation data = _runtime.CraftSystem.GetDistributedTransientData(type, key);
            if (data != null) {
                // Each wrapper takes the server offset that the cache holds at the moment of the
                // call.
                VGDistributedTransientData newDistributedTransientData = new VGDistributedTransientData((VGDistributedTransientDataInformation)data, _runtime.Cache.DiffTimeServer);
                return newDistributedTransientData;
            }

            return null;
        }

        /// <summary>
        /// Gets all distributed transient data.
        /// </summary>
        /// <returns>The list of distributed transient data.</returns>
        internal List<VGDistributedTransientData> GetAllDistributedTransientData()
        {
            List<VGDistributedTransientData> allDistributedTransientData = new List<VGDistributedTransientData>();
            VGCraftList<VGBaseDistributedTransientDataInformation> elements = _runtime.CraftSystem.GetAllDistributedTransientData();
            foreach (VGBaseDistributedTransientDataInformation distributedTransientsDataInformation in elements)
            {
                // Entries that are not VGDistributedTransientDataInformation are skipped silently,
                // so the list can be shorter than the stored set.
                if (distributedTransientsDataInformation is VGDistributedTransientDataInformation)
                {
                    VGDistributedTransientData newDistributedTransientData = new VGDistributedTransientData((VGDistributedTransientDataInformation)distributedTransientsDataInformation, _runtime.Cache.DiffTimeServer);
                    allDistributedTransientData.Add(newDistributedTransientData);
                }
            }

            return allDistributedTransientData;
        }

        /// <summary>
        /// Sets the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientData">The distributed transient data.</param>
        internal void SetDistributedTransientData(VGDistributedTransientData distributedTransientData)
        {
            VGArgumentValidation.CheckForNullReference(distributedTransientData, "distributedTransientData");
            // The edited clone is saved, so changes made through the wrapper's setters are
            // persisted.
            _runtime.CraftSystem.SetDistributedTransientData(distributedTransientData.DistributedTransientDataBeforeUpdate);
        }

        /// <summary>
        /// Deletes the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientData">The distributed transient data.</param>
        internal void DeleteDistributedTransientData(VGDistributedTransientData distributedTransientData)
        {
            VGArgumentValidation.CheckForNullReference(distributedTransientData, "distributedTransientData");
            // The original information is deleted, not the edited clone, so the key and type used
            // are the ones the entry was loaded with.
            _runtime.CraftSystem.DeleteDistributedTransientData(distributedTransientData.DistributedTransientDataOriginal);
        }
    }
}

using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Represents a distributed transient data.
    /// </summary>
    public sealed class VGDistributedTransientData : VGIMembershipObject
    {
        /// <summary>
        /// Original transient data.
        /// </summary>
        private VGDistributedTransientDataInformation _distributedTransientDataInformationOriginal;

        /// <summary>
        /// Transient Data.
        /// </summary>
        private VGDistributedTransientDataInformation _distributedTransientDataInformationBeforeUpdate;

        /// <summary>
        /// Represent the time delta for the local computter.
        /// </summary>
        private TimeSpan _diffTimeServer;

        /// <summary>
        /// Gets the distributed transient data information.
        /// </summary>
        /// <value>The distributed transient data information.</value>
        internal VGDistributedTransientDataInformation DistributedTransientDataOriginal => _distributedTransientDataInformationOriginal;

        /// <summary>
        /// Gets the distributed transient data information before update.
        /// </summary>
        /// <value>The distributed transient data information before update.</value>
        internal VGDistributedTransientDataInformation DistributedTransientDataBeforeUpdate => _distributedTransientDataInformationBeforeUpdate;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDistributedTransientData"/> class.
        /// </summary>
        internal VGDistributedTransientData()
        {
            // The default constructor starts from a new, empty information object, and
            // _diffTimeServer stays TimeSpan.Zero.
            VGDistributedTransientDataInformation data = new VGDistributedTransientDataInformation();
            RefreshInternalData(data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDistributedTransientData"/> class.
        /// </summary>
        /// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
        /// <param name="diffTimeServer">The diff time server.</param>
        internal VGDistributedTransientData(VGDistributedTransientDataInformation distributedTransientDataInformation, TimeSpan diffTimeServer)
        {
            // The offset is stored before RefreshInternalData runs. If the information passed in
            // is null, both fields stay null, and every property that reads them then throws
            // NullReferenceException.
            _diffTimeServer = diffTimeServer;
            RefreshInternalData(distributedTransientDataInformation);
        }

        /// <summary>
        /// Refreshes the internal data.
        /// </summary>
        /// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
        private void RefreshInternalData(VGDistributedTransientDataInformation distributedTransientDataInformation)
        {
            if (distributedTransientDataInformation != null)
            {
                // The original reference is kept without a copy, and the delete path uses it. The
                // setters below only edit the clone, so deletion still targets the entry as it was
                // loaded, even if DataKey or Type has since changed.
                _distributedTransientDataInformationOriginal = distributedTransientDataInformation;
                // The clone is the working copy. SetData and the property setters write to it, and
                // it is what gets saved.
                _distributedTransientDataInformationBeforeUpdate = (VGDistributedTransientDataInformation)distributedTransientDataInformation.Clone();
            }
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        public string Id => _distributedTransientDataInformationBeforeUpdate.RepositoryId;

        /// <summary>
        /// Gets the last modification.
        /// </summary>
        public DateTime LastModification => _distributedTransientDataInformationBeforeUpdate.TimeStamp;

        /// <summary>
        /// Gets the last modification local time.
        /// </summary>
        /// <value>The last modification local time.</value>
        public DateTime LastModificationLT
        {
            get
            {
                // MinValue means no modification was recorded. It is returned as is, so
                // subtracting an offset cannot drop below the DateTime range.
                if (LastModification == DateTime.MinValue)
                    return DateTime.MinValue;
                try
                {
                    // The server offset is subtracted to turn server time into local time. For
                    // example, a stamp of 12:00:05 with an offset of 5 seconds gives 12:00:00.
                    return LastModification - _diffTimeServer;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    VGTrace.TraceException(ex);
                    return LastModification;
                }
            }
        }

        /// <summary>
        /// Gets the data id.
        /// </summary>
        public string DataId => string.Format("{0}_{1}", DataKey, Type);

        /// <summary>
        /// Gets the data key.
        /// </summary>
        public string DataKey
        {
            get => _distributedTransientDataInformationBeforeUpdate.DataKey;
            set => _distributedTransientDataInformationBeforeUpdate.DataKey = value;
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        public string Type
        {
            get => _distributedTransientDataInformationBeforeUpdate.Type;
            set => _distributedTransientDataInformationBeforeUpdate.Type = value;
        }

        /// <summary>
        /// Gets the creation time.
        /// </summary>
        public DateTime CreationTime
        {
            get => _distributedTransientDataInformationBeforeUpdate.CreationTime;
            private set => _distributedTransientDataInformationBeforeUpdate.CreationTime = value;
        }

        /// <summary>
        /// Gets or sets the expiration.
        /// </summary>
        public DateTime Expiration
        {
            // When no expiration is set, this returns DateTime.MinValue. The information object
            // can hold "no expiration", but this property cannot show it.
            get => _distributedTransientDataInformationBeforeUpdate.Expiration.GetValueOrDefault();
            set => _distributedTransientDataInformationBeforeUpdate.Expiration = value;
        }

        /// <summary>
        /// Sets the linked data.
        /// </summary>
        /// <typeparam name="T">The type of the data.</typeparam>
        /// <param name="key">The key of the data.</param>
        /// <param name="obj">The data.</param>
        public void SetData<T>(string key, T obj) {
            _distributedTransientDataInformationBeforeUpdate.SetData(key, obj);
        }

        /// <summary>
        /// Gets the linked data.
        /// </summary>
        /// <typeparam name="T">The type of the data.</typeparam>
        /// <returns>The linked data.</returns>
        public T GetData<T>() {
            return _distributedTransientDataInformationBeforeUpdate.GetData<T>();
        }
    }
}

namespace Talmerex.VisualGuard.Security.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using Common;
    using Common.Crypto;

    /// <summary>
    /// Informations of the repository for repository data (keys for cryptography) and for asymetric keys for association between repository.
    /// </summary>
    [Serializable]
    public class VGRepositoryDataInformation : ISerializable, VGIRepositoryDataInformation
    {
        /// <summary>
        /// Static id of the repository.
        /// </summary>
        private const string StaticId = "repositoryData";

        /// <summary>
        /// Default repository for current machines.
        /// </summary>
        private static VGRepositoryDataInformation _default;

        /// <summary>
        /// Serialization values.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Working key for storage. Null when there is no storage key.
        /// </summary>
        private VGICryptoKeyInformation _currentDataKey = null;

        /// <summary>
        /// Working key for communication.
        /// </summary>
        private VGICryptoKeyInformation _currentComKey = null;

        /// <summary>
        /// Keys used to protect files as well as network communication.
        /// </summary>
        private List<VGICryptoKeyInformation> _keys = new List<VGICryptoKeyInformation>();

        /// <summary>
        /// List of keys as array for de serialisaion only. This field is filled in deserialization and used in OnDeserializedMethod.
        /// </summary>
        private VGICryptoKeyInformation[] _keysTmp;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDataInformation"/> class.
        /// </summary>
        internal VGRepositoryDataInformation()
        {
            // Keep empty.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDataInformation"/> class.
        /// </summary>
        /// <param name="info">Serialization datas.</param>
        /// <param name="context">Context of the serialization.</param>
        internal VGRepositoryDataInformation(SerializationInfo info, StreamingContext context)
        {
            // The field initializer also runs for this constructor, so _keys is an empty list
            // until OnDeserializedMethod fills it.
            _serializationValues = new VGSerializationVersionning(info);

            // The array is only stored here. It is merged into _keys and the working keys are
            // chosen in OnDeserializedMethod, once deserialization has finished.
            _keysTmp = _serializationValues.GetValue<VGICryptoKeyInformation[]>("Keys");
        }

        /// <summary>
        /// Gets the default repository for the current machine. This repository is loaded when this value is get for performance purpose.
        /// </summary>
        internal static VGRepositoryDataInformation Default
        {
            get
            {
                if (_default == null)
                {
                    // The instance is created once and cached. There is no locking, so concurrent
                    // first calls may each build one; it is published only once loaded, so no
                    // caller sees an instance without its keys.
                    VGRepositoryDataInformation data = new VGRepositoryDataInformation();
                    // The standard communication key is added before Load, so the list is never
                    // empty when Load runs.
                    data.SetCommunicationKey(VGCryptoKeyInformation.CommunicationStandard);
                    data.Load();
                    _default = data;
                }

                return _default;
            }
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets Repository id.
        /// </summary>
        public string RepositoryId => StaticId;

        /// <summary>
        /// Gets or sets a value indicating whether the object is built-in. Always false for the repository.
        /// </summary>
        public bool IsBuiltIn
        {
            get
            {
                // This repository is never built-in, and the setter ignores any value so the
                // interface contract can still be met.
                return false;
            }

            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the timestamp of latest update.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Gets the new id of repository when rename is applied, or repository id if not.
        /// </summary>
        public string NewRepositoryId => RepositoryId;

        /// <summary>
        /// Gets a value indicating whether the repository id has been changed.
        /// </summary>
        public bool IsRepositoryIdChanged => false;

        /// <summary>
        /// Gets the name of the repository.
        /// </summary>
        public string Name => "Repository Data";

        /// <summary>
        /// Get the serialization information for the object.
        /// </summary>
        /// <param name="info">Info container.</param>
        /// <param name="context">Context of the serialization.</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The list is copied into an array so the serialized value is detached from the live
            // list.
            _serializationValues.SetValue("Keys", _keys.ConvertAll(X => X).ToArray());
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Load keys from file.
        /// </summary>
        private void Load()
        {
            // Only Activated keys can become working keys. If several Activated keys share a type,
            // the last one in list order wins.
            foreach (VGICryptoKeyInformation key in _keys)
            {
                if (key.Status == VGCryptoKeyStatus.Activated)
                {
                    switch (key.Type)
                    {
                        case VGCryptoKeyType.Communication:
                            _currentComKey = key;
                            break;
                        case VGCryptoKeyType.Storage:
                            _currentDataKey = key;
                            break;
                    }
                }
            }

            // Communication always ends with a working key. When none is Activated, the standard
            // key is used and also added to the list, so GetAllCryptoProviders includes it. A
            // missing storage key is left null on purpose; HasStorageKey and GetStorage depend on
            // that.
            if (_currentComKey == null)
            {
                _currentComKey = VGCryptoKeyInformation.CommunicationStandard;
                _keys.Add(VGCryptoKeyInformation.CommunicationStandard);
            }
        }

        /// <summary>
        /// Get informations about current status of cryptographic key used to encrypt data on disk.
        /// </summary>
        /// <returns>Information about current status.</returns>
        public VGCryptoInfo GetInfo()
        {
            VGCryptoKeyStatus status = VGCryptoKeyStatus.Activated;

            // The overall status takes the least advanced state found. Any Pending key gives
            // Pending even if other keys are Exported. For example, with one Exported key and one
            // Pending key the status is Pending.
            if (_keys.Exists(X => X.Status == VGCryptoKeyStatus.Pending))
            {
                status = VGCryptoKeyStatus.Pending;
            }
            else if (_keys.Exists(X => X.Status == VGCryptoKeyStatus.Exported))
            {
                status = VGCryptoKeyStatus.Exported;
            }

            VGCryptoInfo info = new VGCryptoInfo(status);

            // Details come only from Activated keys. A type with no Activated key keeps the
            // default value that VGCryptoInfo gives it.
            foreach (VGICryptoKeyInformation key in _keys)
            {
                if (key.Status != VGCryptoKeyStatus.Activated)
                {
                    continue;
                }

                switch (key.Type)
                {
                    case VGCryptoKeyType.Communication:
                        info.CommunicationDetails = key.GetInfo();
                        break;
                    case VGCryptoKeyType.Storage:
                        info.StorageDetails = key.GetInfo();
                        break;
                }
            }

            return info;
        }

        /// <summary>
        /// Activate the key(s).
        /// </summary>
        internal void ActivateKey()
        {
            List<VGICryptoKeyInformation> keys = new List<VGICryptoKeyInformation>(_keys);

            // Keys must go through export (SetExportedAllKeys) before activation. A single Pending
            // key blocks the whole call and changes nothing.
            if (0 < keys.FindAll(X => X.Status == VGCryptoKeyStatus.Pending).Count)
            {
                throw new InvalidOperationException("Some keys are not exported, you need to create Recovery File, before to activate some keys.");
            }

            List<VGICryptoKeyInformation> toActivateKeys = keys.FindAll(X => X.Status == VGCryptoKeyStatus.Exported);

            // With nothing Exported there is nothing to switch, so all current statuses stay as
            // they are.
            if (toActivateKeys.Count == 0)
            {
                return;
            }

            VGICryptoKeyInformation commKey = null;
            VGICryptoKeyInformation storageKey = null;

            // At most one key per type is activated. If several Exported keys share a type, the
            // last in list order is used and the others are set to Deactivate by the passes below.
            foreach (VGICryptoKeyInformation key in toActivateKeys)
            {
                switch (key.Type)
                {
                    case VGCryptoKeyType.Communication:
                        commKey = key;
                        break;
                    case VGCryptoKeyType.Storage:
                        storageKey = key;
                        break;
                }
            }

            if (commKey != null)
            {
                commKey.SetStatus(VGCryptoKeyStatus.Activated);
                toActivateKeys.Remove(commKey);

                // The match is by Id rather than by reference, so only the newly activated key
                // keeps Activated. Every other communication key, including the previous working
                // key, becomes Deactivate. The _currentComKey field is set to the activated key.
                _currentComKey = commKey;
                List<VGICryptoKeyInformation> keyToDeactivate = _keys.FindAll(x => x.Type == VGCryptoKeyType.Communication && x.Id != commKey.Id);

                foreach (VGICryptoKeyInformation keyInformation in keyToDeactivate)
                {
                    keyInformation.SetStatus(VGCryptoKeyStatus.Deactivate);
                }
            }

            if (storageKey != null)
            {
                storageKey.SetStatus(VGCryptoKeyStatus.Activated);
                toActivateKeys.Remove(storageKey);

                // As above for storage: every other storage key is set to Deactivate, and
                // _currentDataKey is set to the activated key.
                _currentDataKey = storageKey;
                List<VGICryptoKeyInformation> keyToDeactivate = _keys.FindAll(x => x.Type == VGCryptoKeyType.Storage && x.Id != storageKey.Id);

                foreach (VGICryptoKeyInformation keyInformation in keyToDeactivate)
                {
                    keyInformation.SetStatus(VGCryptoKeyStatus.Deactivate);
                }
            }
        }

        /// <summary>
        /// Gets encryptor/decryptor for inter-process communication.
        /// </summary>
        /// <returns>Encryptor/decryptor.</returns>
        public VGICryptoProvider GetCommunication()
        {
            // The working key is never null after Load, so a provider is always built.
            return new VGCryptoProvider(_currentComKey);
        }

        /// <summary>
        /// Gets a value indicating whether there is a key to store something.
        /// </summary>
        public bool HasStorageKey => _currentDataKey != null;

        /// <summary>
        /// Gets encryptor/decryptor for data saved on disk. Return null if there is no key.
        /// </summary>
        /// <returns>Encryptor/decryptor.</returns>
        public VGICryptoProvider GetStorage()
        {
            // Callers must handle null when no storage key is Activated.
            if (!HasStorageKey)
            {
                return null;
            }
            else
            {
                return new VGCryptoProvider(_currentDataKey);
            }
        }

        /// <summary>
        /// Set the key used for communication. Only first key is managed.
        /// </summary>
        /// <param name="key">Key to used for communication.</param>
        internal void SetDefaultCommunicationKey(VGICryptoKeyInformation key)
        {
            if (key.Type != VGCryptoKeyType.Communication)
            {
                throw new InvalidOperationException("This key is not for the communication.");
            }

            // Unlike SetCommunicationKey, this makes the key the working one immediately and does
            // not check for pending keys.
            _keys.Add(key);
            _currentComKey = key;
        }

        /// <summary>
        /// Set the key used for communication.
        /// </summary>
        /// <param name="key">Key to used for communication.</param>
        internal void SetCommunicationKey(VGICryptoKeyInformation key)
        {
            if (key.Type != VGCryptoKeyType.Communication)
            {
                throw new InvalidOperationException("This key is not for the communication.");
            }

            // A new key cannot be added while another is still Pending, which keeps at most one
            // pending change in the export and activation sequence.
            CheckNoPendingKey();
            _keys.Add(key);
        }

        /// <summary>
        /// Set the key used for storage.
        /// </summary>
        /// <param name="key">Key to used for storage.</param>
        internal void SetStorageKey(VGICryptoKeyInformation key)
        {
            if (key.Type != VGCryptoKeyType.Storage)
            {
                throw new InvalidOperationException("This key is not for the storage.");
            }

            CheckNoPendingKey();
            _keys.Add(key);
        }

        /// <summary>
        /// Check that no key is pending before a new one is added.
        /// </summary>
        private void CheckNoPendingKey()
        {
            // The exception type here is ExecutionEngineException, not InvalidOperationException,
            // so callers catching the latter will not catch it.
            if (_keys.Exists(X => X.Status == VGCryptoKeyStatus.Pending))
            {
                throw new ExecutionEngineException("Some key is pending, you need to follow the process before to change the key. You can contact the Visual-Guard to get more information.");
            }
        }

        /// <summary>
        /// Set that for the next step, all keys are exported.
        /// </summary>
        internal void SetExportedAllKeys()
        {
            // Only Pending keys move to Exported. Keys already Activated or Deactivate keep their
            // status.
            List<VGICryptoKeyInformation> pendingKeys = _keys.FindAll(X => X.Status == VGCryptoKeyStatus.Pending);
            pendingKeys.ForEach(X => X.SetStatus(VGCryptoKeyStatus.Exported));
        }

        /// <summary>
        /// Gets the communication key.
        /// </summary>
        /// <returns>The communication key.</returns>
        public VGICryptoKeyInformation GetCommunicationKey()
        {
            return _currentComKey;
        }

        /// <summary>
        /// Gets list of crypto providers to use for encrypt and decrypt.
        /// </summary>
        /// <returns>List of crypto providers.</returns>
        public List<VGICryptoProvider> GetAllCryptoProviders()
        {
            // One provider is returned per key of any status, so data protected with older or
            // not-yet-active keys can still be decrypted.
            return _keys.ConvertAll<VGICryptoProvider>(X => new VGCryptoProvider(X));
        }

        /// <summary>
        /// Removes the keys that are not FIPS 140-2 compliant.
        /// </summary>
        internal void ChangeCryptoProvidersForFIPSCompliance()
        {
            // Matches are collected first and removed afterwards, because removing from _keys
            // while enumerating it would throw. When a working key is removed, the working keys
            // are chosen again from the remaining keys.
            List<VGICryptoKeyInformation> keysNotFipsCompliant = _keys.FindAll(x => !x.IsFIPSSupported);

            foreach (VGICryptoKeyInformation key in keysNotFipsCompliant)
            {
                _keys.Remove(key);
            }

            if (keysNotFipsCompliant.Contains(_currentComKey) || keysNotFipsCompliant.Contains(_currentDataKey))
            {
                _currentComKey = null;
                _currentDataKey = null;
                Load();
            }
        }

        /// <summary>
        /// Used to make some modifications in the object after the deserialization.
        /// </summary>
        /// <param name="context">The context.</param>
        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            // Keys are only appended here, after the whole object graph is deserialized, so the
            // array read in the constructor holds completed key objects. The temporary array is
            // then released and Load picks the working keys from the merged list.
            _keys.AddRange(_keysTmp);
            _keysTmp = null;
            Load();
        }
    }
}

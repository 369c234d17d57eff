/*
 * Wraps one object so it crosses a serialization boundary only as ciphertext. Value holds the
 * plain object. Encrypt passes it to a VGCryptoManager as repository data or as communication
 * data, depending on the flag given to New, and keeps only the encrypted bytes plus the id of the
 * provider used. Decrypt hands those bytes and that id back to a manager to restore Value.
 * GetObjectData writes the version, ciphertext, provider id and capsule id through
 * VGSerializationVersionning, so Encrypt must run before serialization. Status records which of
 * these steps ran last.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
    [Serializable]
    internal class VGCryptoCapsule : ISerializable
    {
		#region Properties

		/// <summary>
		/// Holds the ciphertext: null before Encrypt runs, and null again once Decrypt has consumed
		/// it.
		/// </summary>
		private byte[] _encryptedData;
        private object _obj;
        /// <summary>
        /// Id returned by the manager that says which provider must decrypt _encryptedData; it is
        /// passed back unchanged to DecryptObjV2.
        /// </summary>
        private Guid _cryptoId;
        
        internal enum VGServerCryptoCapsuleStatus
        {
            Null = 0,
            SetObj = 1,
            Encrypt = 2,
            Decrypt = 3,
        }

        internal enum VGVersion
        {
            None = 0,
            V1 = 1,
        }

        internal static VGCryptoCapsule New(bool isComm)
        {
            // isComm true clears IsData, so Encrypt uses the communication provider instead of the
            // storage one.
            return new VGCryptoCapsule() { IsData = !isComm };
        }

		#endregion

		#region Serialization

		[NonSerialized]
		[IgnoreDataMember]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		public VGCryptoCapsule()
		{
			this.Version = VGVersion.None;
			this.Status = VGServerCryptoCapsuleStatus.Null;
		}

		/// <summary>
		/// Reads each entry only when its key is present, so a missing entry leaves the field's
		/// default. Version stays None and Status stays Null. _id keeps the fresh Guid from its
		/// initializer unless "Id" overrides it. IsData is not serialized, so a deserialized
		/// capsule always re-encrypts as repository data.
		/// </summary>
		public VGCryptoCapsule(SerializationInfo info, StreamingContext context)
		{
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("Version"))
				this.Version = (VGVersion)_serializationValues.GetValue<int>("Version");

			if (_serializationValues.ContainsKey("EncryptedValue"))
				_encryptedData = _serializationValues.GetValue<byte[]>("EncryptedValue");

            if (_serializationValues.ContainsKey("CryptoId"))
                _cryptoId = _serializationValues.GetValue<Guid>("CryptoId");
            if (_serializationValues.ContainsKey("Id"))
                _id = _serializationValues.GetValue<Guid>("Id");
        }

		[SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_serializationValues.SetValue<int>("Version", (int)this.Version);

			// Throws when Encrypt has not run or Decrypt has since cleared the ciphertext.
			// "Version" has already been set on the holder by then.
			if (_encryptedData == null)
				throw new InvalidDataException("Don't found any data, you need to encrypt first");

			_serializationValues.SetValue<byte[]>("EncryptedValue", _encryptedData);
            _serializationValues.SetValue<Guid>("CryptoId", _cryptoId);
            _serializationValues.SetValue<Guid>("Id", _id);

            // Only this call copies the accumulated values into info; the SetValue calls above
            // just stage them.
            _serializationValues.LoadSerializationInfo(info);
        }

		#endregion

            /// <summary>
            /// True selects EncryptRepositoryData and false selects EncryptCommData; only New
            /// changes it.
            /// </summary>
            private bool IsData = true;        
            private Guid _id = Guid.NewGuid();

            public VGServerCryptoCapsuleStatus Status { set; get; }
            public VGVersion Version { private set; get; }

            public object Value
            {
                get { return _obj; }
                set
                {
                    _obj = value;
                    // Any assignment, including the one inside Decrypt, marks the capsule as
                    // holding a plain object.
                    this.Status = VGServerCryptoCapsuleStatus.SetObj;
                }
            }

            internal void Encrypt(VGCryptoManager manager)
            {
                // The true argument requests compression; the out parameter stores the provider id
                // needed later by Decrypt.
                if (IsData)
                    _encryptedData = manager.EncryptRepositoryData(Value, true, out _cryptoId);
                else
                    _encryptedData = manager.EncryptCommData(Value, true, out _cryptoId);

                // Drops the plain object so only the encrypted form remains after this call.
                _obj = null;
                this.Status = VGServerCryptoCapsuleStatus.Encrypt;
            }

            internal void Decrypt(VGCryptoManager keyManager)
            {
                // Goes through the Value setter, which sets SetObj before Status is overwritten
                // with Decrypt below. Clearing the ciphertext means the capsule must be encrypted
                // again before it can be serialized.
                Value = keyManager.DecryptObjV2(_encryptedData, this._cryptoId, true);
                _encryptedData = null;
                this.Status = VGServerCryptoCapsuleStatus.Decrypt;
                // A null result is only traced, not treated as an error, so callers must check
                // Value themselves.
                if (Value == null)
                {
                    VGTrace.WriteDebug(string.Format("Capsule Id: {0} CrytoId: {1}", this._id, this._cryptoId));
                }
            }



        }
}

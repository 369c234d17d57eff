/*
 * Describes one symmetric key: its raw key and IV bytes, sizes, algorithm, purpose type, lifecycle
 * status and id. It also lazily builds one shared communication key with a fixed id. Serialization
 * writes every property under a string key, and the private constructor restores them. Mode and
 * Padding are assigned only there, so instances built by the other constructor keep the enum
 * defaults.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
    [Serializable]
    internal sealed class VGCryptoKeyInformation : VGICryptoKeyInformation, ISerializable
    {
		#region Properties

		/// <summary>
		/// Cache for CommunicationStandard, filled on the first read without locking.
		/// </summary>
		static VGICryptoKeyInformation _standard;
        internal static VGICryptoKeyInformation CommunicationStandard
        {
            get
            {
                if (_standard == null)
                {
                    // Key material comes from the UTF-8 text of a fixed GUID. A GUID's default
                    // text is 36 characters, which gives enough bytes to copy 32 into the key and
                    // the first 16 into the IV. The IV therefore equals the first half of the key.
                    byte[] kiv = new byte[32];
                    byte[] iv = new byte[16];
                    string guid = new Guid("F44F8A15-3DFC-416B-9452-2E9794D79625").ToString();
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(guid);
                    Array.Copy(data, kiv, 32);
                    Array.Copy(data, iv, 16);
                    // Declared as AES with a 256-bit key and 128-bit block. The status is forced
                    // to Activated because the constructor starts every key as Pending. The id is
                    // replaced with a fixed value so every process refers to this key by the same
                    // id.
                    var key = new VGCryptoKeyInformation(VGCryptoKeyType.Communication, kiv, iv, 256, 128, VGCryptoAlgorithm.AES);
                    key.Status = VGCryptoKeyStatus.Activated;
                    key.Id = new Guid("00000000-0000-0000-0000-000000000001");
                    _standard = key;
                }
                return _standard;
            }
        }
				

        /// <summary>
        /// New keys always get a fresh random id and start Pending until SetStatus moves them on.
        /// </summary>
        internal VGCryptoKeyInformation(VGCryptoKeyType type, byte[] key, byte[] initVector, int keySize, int blockSize, VGCryptoAlgorithm algo)
        {
            this.Id = Guid.NewGuid();
            this.Type = type;
            this.Status = VGCryptoKeyStatus.Pending;
			
            this.Key = key;
            this.IV = initVector;
            this.KeySize = keySize;
            this.BlockSize = blockSize;
            this.Algorithm = algo;
        }               

        public Guid Id { private set; get; }
        internal byte[] IV { private set; get; }
        internal byte[] Key { private set; get; }
        internal int KeySize { private set; get; }
        internal int BlockSize { private set; get; }
        internal CipherMode Mode { private set; get; }
        internal PaddingMode Padding { private set; get; }
        public VGCryptoKeyType Type { private set; get; }
        internal VGCryptoAlgorithm Algorithm { private set; get; }
        public VGCryptoKeyStatus Status { private set; get; }

        /// <summary>
        /// Only AES and TripleDES report FIPS support; Rijndael and every other algorithm report
        /// false.
        /// </summary>
        public bool IsFIPSSupported
        {
            get
            {
                if (this.Algorithm == VGCryptoAlgorithm.AES || 
                    this.Algorithm == VGCryptoAlgorithm.TripleDES)
                    return true;
                return false;
            }
        }
		#endregion

		public void SetStatus(VGCryptoKeyStatus status)
		{
            switch (status)
            {
                case VGCryptoKeyStatus.Deactivate:
                case VGCryptoKeyStatus.Pending:
                case VGCryptoKeyStatus.Exported:
                case VGCryptoKeyStatus.Activated:
                default:
                    break;
            }
			// Whatever value the switch receives is assigned unchanged, including values outside
			// the named members.
			this.Status = status;
		}

		/// <summary>
		/// Rijndael and AES produce the same label. For example, TripleDES with KeySize 192 gives
		/// "TripleDES 192 Bits", and any other algorithm gives "Default".
		/// </summary>
		public string GetInfo()
		{
			if (this.Algorithm == VGCryptoAlgorithm.Rijndael)
			{
				return "AES "+ this.KeySize.ToString() + " Bits";
			}
			else if (this.Algorithm == VGCryptoAlgorithm.TripleDES)
			{
				return "TripleDES "+ this.KeySize.ToString() + " Bits";

			}
			else if (this.Algorithm == VGCryptoAlgorithm.AES)
			{
				return "AES "+ this.KeySize.ToString() + " Bits";
			}
			else
			{
				return "Default";
			}
		}

		#region Serialization

		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		/// <summary>
		/// Every key is read unconditionally, so all ten must be present in the serialized data.
		/// </summary>
		private VGCryptoKeyInformation(SerializationInfo info, StreamingContext context)
		{
            _serializationValues = new VGSerializationVersionning(info);

            this.Id = _serializationValues.GetValue<Guid>("Id");
            this.Status = (VGCryptoKeyStatus)_serializationValues.GetValue<int>("Status");
            this.Type = (VGCryptoKeyType)_serializationValues.GetValue<int>("Type");
            this.Algorithm = (VGCryptoAlgorithm)_serializationValues.GetValue<int>("Algorithm");
            this.Key = _serializationValues.GetValue<byte[]>("Key");            
            this.IV = _serializationValues.GetValue<byte[]>("IV");
            this.KeySize = _serializationValues.GetValue<int>("KeySize");
            this.BlockSize = _serializationValues.GetValue<int>("BlockSize");
            this.Mode = (CipherMode)_serializationValues.GetValue<int>("Mode");
            this.Padding = (PaddingMode)_serializationValues.GetValue<int>("Padding");
        }
       
		[SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Any failure while staging values is handed to VGTrace.TraceException, and the
			// exception it returns is thrown.
			try
			{
                _serializationValues.SetValue<Guid>("Id", this.Id);
                _serializationValues.SetValue<int>("Status", (int)this.Status);
                _serializationValues.SetValue<int>("Type", (int)this.Type);
                _serializationValues.SetValue<int>("Algorithm", (int)this.Algorithm);

                _serializationValues.SetValue<byte[]>("Key", this.Key);
                _serializationValues.SetValue<byte[]>("IV", this.IV);
				
				_serializationValues.SetValue<int>("KeySize", this.KeySize);
                _serializationValues.SetValue<int>("BlockSize", this.BlockSize);
                _serializationValues.SetValue<int>("Mode", (int)this.Mode);
                _serializationValues.SetValue<int>("Padding", (int)this.Padding);
				
				_serializationValues.LoadSerializationInfo(info);
			}
			catch (Exception ex)
			{
				throw VGTrace.TraceException(ex);
			}
		}

		#endregion
	}
}

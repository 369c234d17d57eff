/*
 * Reports the state of the key setup to callers as three flags derived from one VGCryptoKeyStatus,
 * plus two descriptive strings that start with a fixed default text. The status and the strings
 * round-trip through VGSerializationVersionning.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
    [Serializable]
    public class VGCryptoInfo : ISerializable
    {
		#region Properties

		VGCryptoKeyStatus _status;

        internal VGCryptoInfo(VGCryptoKeyStatus status)
        {
            this._status = status;
            this.CommunicationDetails = "Default Visual-Guard";
            this.StorageDetails = "Default Visual-Guard";
        }

        /// <summary>
        /// Pending means the key exists but has not yet been exported for backup.
        /// </summary>
        public bool NeedToBackup
        {
            get { return this._status == VGCryptoKeyStatus.Pending; }
        }

        public bool NeedToActivate 
        {
            get { return this._status == VGCryptoKeyStatus.Exported; }
        }

        /// <summary>
        /// True for any status other than Pending or Exported, for example Activated or Deactivate.
        /// </summary>
        public bool IsOperationnal
        {
            get { return !this.NeedToBackup && !this.NeedToActivate; }
        }

		public string CommunicationDetails { internal set; get; }
		public string StorageDetails { internal set; get; }
		#endregion

		#region Serialization

		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		/// <summary>
		/// Reads all three keys unconditionally, so data written without any one of them cannot be
		/// restored by this constructor.
		/// </summary>
		private VGCryptoInfo(SerializationInfo info, StreamingContext context)
		{
            _serializationValues = new VGSerializationVersionning(info);

            this._status = (VGCryptoKeyStatus)_serializationValues.GetValue<int>("Status");
            this.CommunicationDetails = _serializationValues.GetValue<string>("CommunicationDetails");
            this.StorageDetails = _serializationValues.GetValue<string>("StorageDetails");
        }

		[SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            _serializationValues.SetValue<string>("CommunicationDetails", this.CommunicationDetails);
            _serializationValues.SetValue<string>("StorageDetails", this.StorageDetails);            
			_serializationValues.SetValue<int>("Status", (int)this._status);

			_serializationValues.LoadSerializationInfo(info);
		}

		#endregion
	}   
}

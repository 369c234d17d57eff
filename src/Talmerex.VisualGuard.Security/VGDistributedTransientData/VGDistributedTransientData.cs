/*
 * Holds short-lived entries looked up by a key and a type, plus the state kept while a user
 * enrolls in multi-factor authentication. The base class holds the key, the type, the timestamps
 * and a byte payload. SetData fills that payload and GetData reads it back through
 * VGSerializationHelper. DataId joins key and type into the repository identifier. The enrollment
 * subclass adds user fields, a string parameter map and one transport-mode entry per delivery
 * channel, and it checks submitted one-time codes against a stored hash. Each serializable type
 * stages its values in a VGSerializationVersionning during GetObjectData; the most derived class
 * calls the base method first and LoadSerializationInfo last, once every key is staged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Common.Crypto;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    /// <summary>
    /// This class store base property and function for VGDistributedTransientDataInformation class
    /// </summary>
    [Serializable]
    public class VGBaseDistributedTransientDataInformation : VGIDistributedTransientInformation, ISerializable, VGIInformation, ICloneable
    {
        /// <summary>
        /// Id is not among the serialized keys, and this initializer also runs in the serialization
        /// constructor, so a deserialized instance gets a new Guid.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private String _repositoryId;
        private String _key;
        private String _type;
        private DateTime _creationTime;
        private DateTime? _expiration;
        private DateTime _lastModification;
        private Byte[] _storageData;
        /// <summary>
        /// While this is null, NewRepositoryId returns RepositoryId and IsRepositoryIdChanged
        /// reports false.
        /// </summary>
        String newRepositoryId = null;
        /// <summary>
        /// Staging area for serialized values; the serialization constructor replaces it with one
        /// built from the incoming SerializationInfo.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #region internal Ctor
        internal VGBaseDistributedTransientDataInformation()
        {
            
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Gets the class name used in traces.
        /// </summary>
        /// <value>The class name.</value>
        private String ClassName
        {
            get
            {
                return "VGBaseDistributedTransientDataInformation";
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Identifier in the physical repository. This value could change when doing rename or duplicate.
        /// </summary>
        public String RepositoryId
        {
            get
            {
                // Reads come from DataId, so the value follows DataKey and Type rather than the
                // field written by the private setter.
                return DataId;
            }
            private set 
            { 
                _repositoryId = value; 
            }
        }

        /// <summary>
        /// Tells if this information is built-in
        /// </summary>
        public Boolean IsBuiltIn
        {
            // Always false; assigning any value, true or false, throws InvalidOperationException.
            get
            {
                return false;
            }
            set
            {
                throw new InvalidOperationException("Can not support in built for this type of entity");
            }
        }

        /// <summary>
        /// Gets or sets the last modification time.
        /// </summary>
        public DateTime TimeStamp
        {
            // Backed by the same field as LastModification, so the two properties always read the
            // same value.
            get { return _lastModification; }
            set { _lastModification = value; }
        }

        /// <summary>
        /// Gets the new repository id.
        /// </summary>
        /// <value>The new repository id.</value>
        public String NewRepositoryId
        {
            get
            {
                if (newRepositoryId == null)
                    return RepositoryId;
                else
                    return newRepositoryId;
            }
        }

        /// <summary>
        /// Tells if the new id is different from the initial one.
        /// </summary>
        public Boolean IsRepositoryIdChanged
        {
            get { return newRepositoryId != null; }
        }

        public String DataId
        {
            // Example: key "u42" with type "VGMFAEnrollmentTransientData" gives
            // "u42_VGMFAEnrollmentTransientData"; a null key formats as empty, so type "T" alone
            // gives "_T".
            get { return string.Format("{0}_{1}", _key, _type); }
        }

        /// <summary>
        /// Filled only by SetData and by the serialization constructor; GetData deserializes from
        /// these bytes.
        /// </summary>
        internal Byte[] StorageData
        {
            get { return _storageData; }
            private set { _storageData = value; }
        }

        public String DataKey
        {
            get { return _key; }
            set { _key = value; }
        }

        public String Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public DateTime LastModification
        {
            get { return _lastModification; }
            set { _lastModification = value; }
        }

        public DateTime? Expiration
        {
            get
            {
                return _expiration;
            }
            internal set
            {
                _expiration = value;
            }
        }

        public DateTime CreationTime
        {
            get
            {
                return _creationTime;
            }
            internal set
            {
                _creationTime = value;
            }
        }

        #endregion

        #region Constructor
        internal VGBaseDistributedTransientDataInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // Key, type and the three timestamps are read unconditionally, while storageData is
            // optional; data written without it leaves the payload null, and GetData then returns
            // default(T).
            _key = _serializationValues.GetValue<String>("key");
            _type = _serializationValues.GetValue<String>("type");
            _creationTime = _serializationValues.GetValue<DateTime>("creationTime");
            _expiration = _serializationValues.GetValue<DateTime?>("expiration");
            _lastModification = _serializationValues.GetValue<DateTime>("lastmodification");
            if(_serializationValues.ContainsKey("storageData"))
            {
                _storageData = _serializationValues.GetValue<Byte[]>("storageData");
            }
            else
            {
                _storageData = null;
            }
        }

        #endregion Constructor
        #region ISerializable Implementation
 
        /// <summary>
        /// Only stages values in _serializationValues without writing to info; the derived types
        /// call LoadSerializationInfo afterwards. Id and _repositoryId are not staged.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<string>("key", _key);
            _serializationValues.SetValue<string>("type", _type);
            _serializationValues.SetValue<DateTime>("creationTime", _creationTime);
            _serializationValues.SetValue<DateTime?>("expiration", _expiration);
            _serializationValues.SetValue<DateTime>("lastmodification", _lastModification);
            _serializationValues.SetValue<Byte[]>("storageData", _storageData);
        }

        #endregion

        /// <summary>
        /// DataKey is assigned before serializing, so it keeps the new key even when serialization
        /// throws. On failure the payload is cleared to null, the exception is traced and then
        /// rethrown. Type is not set here and must be non-empty before GetData can succeed.
        /// </summary>
        public void SetData<T>(String key, T obj)
        {
            this.DataKey = key;
            try
            {
                Byte[] obectByteArray = VGSerializationHelper.SerializeObj<T>(obj);
                _storageData = obectByteArray;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                _storageData = null;
                throw;
            }
        }

        /// <summary>
        /// Returns default(T) without throwing in four cases: the key is null or empty, the type is
        /// null or empty (both logged), there is no payload, or deserialization throws (traced).
        /// Callers therefore get default(T) for every failure instead of an exception.
        /// </summary>
        public T GetData<T>()
        {
            T obj;
            try
            {
                if(String.IsNullOrEmpty(DataKey))
                {
                    VGTrace.WriteError("Key is null or empty, Please provide the appropriate Key to get the data", ClassName, "GetData");
                    return default(T);
                }

                if (String.IsNullOrEmpty(Type))
                {
                    VGTrace.WriteError("Type is null or empty, Please provide the appropriate Type to get the data", ClassName, "GetData");
                    return default(T);
                }
                if(_storageData == null)
                {
                    return default(T);
                }
                obj = VGSerializationHelper.DeserializeObj<T>(_storageData);
            }
            catch(Exception e)
            {
                VGTrace.TraceException(e);
                return default(T);
            }
            return obj;
        }

        public Object Clone()
        {
            // MemberwiseClone makes a shallow copy: the copy shares the payload array and the
            // _serializationValues instance with the original, and in the enrollment subclass it
            // also shares both dictionaries.
            VGBaseDistributedTransientDataInformation transientDataInfo = (VGBaseDistributedTransientDataInformation)MemberwiseClone();
            return transientDataInfo;
        }
    }

    /// <summary>
    /// Plain transient entry that adds no fields; it exists so that the serializer has a concrete
    /// type that copies the staged base values into the info.
    /// </summary>
    [Serializable]
    public class VGDistributedTransientDataInformation: VGBaseDistributedTransientDataInformation, ISerializable, VGIInformation, ICloneable
    {

        #region internal Ctor
        internal VGDistributedTransientDataInformation()
        {
            
        }
        #endregion

        #region Constructor
        internal VGDistributedTransientDataInformation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructor
        #region ISerializable Implementation

        /// <summary>
        /// Because this class lists ISerializable again, interface calls map to this public method
        /// instead of the base one. It stages the base keys and then copies them into info.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }

    /// <summary>
    /// Enrollment state for one user: the user fields, free-form string parameters and one
    /// VGIMFAEnrollmentTransportModeData per transport mode, stored under Type
    /// VGMFAEnrollmentTransientData_Type.
    /// </summary>
    [Serializable]
    public class VGMFAEnrollmentTransientDataInformation : VGBaseDistributedTransientDataInformation, ISerializable
    {
        private String _userId;
        private String _username;

        private String ClassName
        {
            get
            {
                return "VGMFAEnrollmentTransientDataInformation";
            }
        }

        /// <summary>
        /// Assigned as Type by the constructor, so DataId for enrollment entries always ends in
        /// "_VGMFAEnrollmentTransientData".
        /// </summary>
        internal const String VGMFAEnrollmentTransientData_Type = "VGMFAEnrollmentTransientData";

        private Dictionary<String, String> Parameters
        {
            get;
            set;
        } = new Dictionary<String, String>();


        public Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData> TransportModeData
        {
            get;
            private set;
        } = new Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData>();

        /// <summary>
        /// DataKey stays null here, so GetData on a new instance returns default(T) until a key is
        /// set.
        /// </summary>
        internal VGMFAEnrollmentTransientDataInformation()
        {
            Type = VGMFAEnrollmentTransientData_Type;
            TransportModeData = new Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData>();
            Parameters = new Dictionary<String, String>();
        }

        public String UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public String UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// These three flags only test whether a mode has an entry in TransportModeData; they do
        /// not look at the entry's contents.
        /// </summary>
        public Boolean IsEmailRequired
        {
            get
            {
                return TransportModeData.ContainsKey(VGMFATransportMode.Email);
            }
        }

        public Boolean IsMobileNumberRequired
        {
            get
            {
                return TransportModeData.ContainsKey(VGMFATransportMode.SMS);
            }
        }

        public Boolean IsMicrosoftAuthenticatorRequired
        {
            get
            {
                return TransportModeData.ContainsKey(VGMFATransportMode.MicrosoftAuthenticator);
            }
        }

        /// <summary>
        /// Adds or overwrites, so a duplicate key replaces the earlier value; a null key makes the
        /// Dictionary throw ArgumentNullException.
        /// </summary>
        internal void SetParameter(String key, String value)
        {
            if (!Parameters.ContainsKey(key))
            {
                Parameters.Add(key, value);
            }
            else
            {
                Parameters[key] = value;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made by the caller alter this entry
        /// and are serialized with it.
        /// </summary>
        internal Dictionary<String, String> GetParameters()
        {
            return Parameters;
        }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        internal void RemoveParameter(String key)
        {
            if (!Parameters.ContainsKey(key))
            {
                return;
            }

            Parameters.Remove(key);
        }

        /// <summary>
        /// Adds or replaces, so each mode has at most one entry.
        /// </summary>
        internal void SetTransportModeData(VGMFATransportMode transportMode, VGIMFAEnrollmentTransportModeData transportModeData)
        {
            if (!TransportModeData.ContainsKey(transportMode))
            {
                TransportModeData.Add(transportMode, transportModeData);
            }
            else
            {
                TransportModeData[transportMode] = transportModeData;
            }
        }

        /// <summary>
        /// Returns null for a missing mode instead of throwing, and GetDestination and
        /// ValidateSecureCode rely on that.
        /// </summary>
        internal VGIMFAEnrollmentTransportModeData GetTransportModeData(VGMFATransportMode transportMode)
        {
            if (!TransportModeData.ContainsKey(transportMode))
            {
                return null;
            }

            return TransportModeData[transportMode];
        }

        /// <summary>
        /// Returns the live dictionary, so edits by the caller change the stored entries.
        /// </summary>
        internal Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData> GetTransportModeData()
        {
            return TransportModeData;
        }

        internal void RemoveTransportModeData(VGMFATransportMode transportMode)
        {
            if (!TransportModeData.ContainsKey(transportMode))
            {
                return;
            }

            TransportModeData.Remove(transportMode);
        }

        /// <summary>
        /// When the mode has no entry, MicrosoftAuthenticator yields an empty string and every
        /// other mode throws VGInvalidOperationException. Email and SMS entries are cast to their
        /// concrete classes, so an entry of another class under those keys throws
        /// InvalidCastException. A present entry for any other mode yields null.
        /// </summary>
        internal String GetDestination(VGMFATransportMode transportMode)
        {
            VGIMFAEnrollmentTransportModeData transportModeData = GetTransportModeData(transportMode);

            if (transportModeData == null)
            {
                if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
                {
                    return string.Empty;
                }

                throw new VGInvalidOperationException(string.Format("VGIdentityMFAModule.ValidateMFAEnrollment -> Transport mode '{0}' available in transient data to proceed for request id: '{1}'", transportMode, Id));
            }

            if (transportMode == VGMFATransportMode.Email)
            {
                return ((VGMFAEnrollmentEmailData)transportModeData).Destination;
            }
            else if (transportMode == VGMFATransportMode.SMS)
            {
                return ((VGMFAEnrollmentSMSData)transportModeData).Destination;
            }

            return null;
        }

        /// <summary>
        /// Throws if there are no modes at all or if the requested mode has no entry. It reports
        /// expiry before looking at the code, then hashes the submitted code with
        /// VGCommonHelper.GetHashString and compares that string to the stored hash.
        /// </summary>
        internal VGMFAEnrollmentStatus ValidateSecureCode(String secureCode, VGMFATransportMode transportMode, DateTime now)
        {
            var transportModeData = GetTransportModeData();

            if(transportModeData == null || transportModeData.Count == 0)
            {
                throw new VGInvalidOperationException(string.Format("VGIdentityMFAModule.ValidateMFAEnrollment -> No transport mode available in transient data to proceed for request id: '{0}'", Id));
            }

            var transportModeDataToValidate = GetTransportModeData(transportMode);

            if(transportModeDataToValidate == null)
            {
                throw new VGInvalidOperationException(string.Format("VGIdentityMFAModule.ValidateMFAEnrollment -> Transport mode '{0}' available in transient data to proceed for request id: '{1}'", transportMode, Id));
            }

            // The check is strictly less than: with an expiration of 10:05, a now of 10:06 gives
            // OTPExpired, while a now of exactly 10:05 goes on to the hash check. An entry whose
            // Expiration was never set keeps DateTime.MinValue and counts as expired.
            if (transportModeDataToValidate.Expiration < now)
            {
                VGTrace.WriteError(string.Format("The Enrollment secure code for request id '{0}' and transport mode '{1}' has been expired.", Id, transportMode), ClassName, "ValidateSecureCode");

                return VGMFAEnrollmentStatus.OTPExpired;
            }

            String secureCodeHash = VGCommonHelper.GetHashString(secureCode);
            String secureHashCode = null;
            // For modes other than Email and SMS the stored hash stays null, so a non-null
            // computed hash cannot equal it and the result is InvalidOTP.
            if (transportMode == VGMFATransportMode.Email)
            {
                secureHashCode = ((VGMFAEnrollmentEmailData)transportModeDataToValidate).SecureHashCode;
            }
            else if (transportMode == VGMFATransportMode.SMS)
            {
                secureHashCode = ((VGMFAEnrollmentSMSData)transportModeDataToValidate).SecureHashCode;
            }

            if (!secureCodeHash.Equals(secureHashCode))
            {
                VGTrace.WriteError(string.Format("The OTP entered for '{0}' can not be validated.", Id), ClassName, "ValidateSecureCode");
                return VGMFAEnrollmentStatus.InvalidOTP;
            }

            return VGMFAEnrollmentStatus.Success;
        }

        /// <summary>
        /// Works only for MicrosoftAuthenticator and throws for any other mode. The dictionary
        /// indexer throws KeyNotFoundException when the mode has no entry yet, so
        /// SetTransportModeData must run first. The key is written into the stored object in place.
        /// </summary>
        internal void SetAuthenticatorSecretKey(VGMFATransportMode transportMode, string secretKey)
        {
            if (transportMode == VGMFATransportMode.MicrosoftAuthenticator)
            {
                if (!(TransportModeData[transportMode] is VGMFAEnrollmentMicrosoftAuthenticatorData))
                {
                    throw new VGInvalidOperationException("Could not cast to enrollment authenticator data.");
                }

                var enrollmentData = TransportModeData[transportMode] as VGMFAEnrollmentMicrosoftAuthenticatorData;
                enrollmentData.SecretKey = secretKey;
            }
            else
            {
                throw new VGInvalidOperationException("Invalid transport mode in SetAuthenticatorSecretKey");
            }
        }

        #region Constructor
        /// <summary>
        /// The base constructor runs first and builds _serializationValues from info. The four
        /// subclass keys are then read unconditionally, and the dictionaries read here replace the
        /// ones made by the initializers.
        /// </summary>
        private VGMFAEnrollmentTransientDataInformation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _userId = _serializationValues.GetValue<String>("userId");
            _username = _serializationValues.GetValue<String>("username");
            TransportModeData = _serializationValues.GetValue<Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData>>("transportModeData");
            Parameters = _serializationValues.GetValue<Dictionary<string, string>>("parameters");
        }

        #endregion Constructor
        #region ISerializable Implementation

        /// <summary>
        /// Calls the public base GetObjectData to stage the base keys, adds this class's four keys,
        /// and copies everything into info; LoadSerializationInfo must stay after every SetValue.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("userId", _userId);
            _serializationValues.SetValue<string>("username", _username);
            _serializationValues.SetValue<Dictionary<VGMFATransportMode, VGIMFAEnrollmentTransportModeData>>("transportModeData", TransportModeData);
            _serializationValues.SetValue<Dictionary<string, string>>("parameters", Parameters);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }

    /// <summary>
    /// Fields shared by every transport mode: when the code expires and how many attempts were
    /// counted. New instances start at DateTime.MinValue and 0.
    /// </summary>
    [Serializable]
    public class VGMFAEnrollmentTransportModeDataBase : VGIMFAEnrollmentTransportModeData, ISerializable
    {
        public DateTime Expiration { get; set; }
        public Int32 TriedCount { get; set; }

        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();


        public VGMFAEnrollmentTransportModeDataBase() : base()
        {
            Expiration = DateTime.MinValue;
            TriedCount = 0;
        }

        public VGMFAEnrollmentTransportModeDataBase(SerializationInfo info, StreamingContext context) : base()
        {
            _serializationValues = new VGSerializationVersionning(info);

            // Both keys are optional; a missing key leaves the property at DateTime.MinValue or 0.
            if (_serializationValues.ContainsKey("expiration"))
            {
                Expiration = _serializationValues.GetValue<DateTime>("expiration");
            }
            if (_serializationValues.ContainsKey("triedCount"))
            {
                TriedCount = _serializationValues.GetValue<Int32>("triedCount");
            }
        }

        /// <summary>
        /// Only stages the two values; each subclass's explicit ISerializable implementation adds
        /// its own keys and then loads everything into info.
        /// </summary>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<DateTime>("expiration", Expiration);
            _serializationValues.SetValue<Int32>("triedCount", TriedCount);
        }
    }

    [Serializable]
    public class VGMFAEnrollmentMicrosoftAuthenticatorData : VGMFAEnrollmentTransportModeDataBase, ISerializable
    {
        /// <summary>
        /// Set after enrollment data exists, through
        /// VGMFAEnrollmentTransientDataInformation.SetAuthenticatorSecretKey.
        /// </summary>
        public String SecretKey { get; set; }

        public VGMFAEnrollmentMicrosoftAuthenticatorData()
        {
        }

        protected VGMFAEnrollmentMicrosoftAuthenticatorData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The secretKey key is optional, so older data leaves SecretKey null.
            if (_serializationValues.ContainsKey("secretKey"))
            {
                SecretKey = _serializationValues.GetValue<String>("secretKey");
            }
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Stages the base values, then the secret key, then copies all of them into info.
            GetObjectData(info, context);
            _serializationValues.SetValue<String>("secretKey", SecretKey);
            _serializationValues.LoadSerializationInfo(info);
        }
    }

    [Serializable]
    public class VGMFAEnrollmentSMSData : VGMFAEnrollmentTransportModeDataBase, ISerializable
    {
        public VGMFAEnrollmentSMSData()
        {

        }

        /// <summary>
        /// Destination is returned by GetDestination, and SecureHashCode is compared with the
        /// hashed code in ValidateSecureCode.
        /// </summary>
        public String Destination { get; set; }
        public String SecureHashCode { get; set; }

        protected VGMFAEnrollmentSMSData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Both keys are optional; missing ones leave the properties null.
            if (_serializationValues.ContainsKey("destination"))
            {
                Destination = _serializationValues.GetValue<String>("destination");
            }

            if (_serializationValues.ContainsKey("secureHashCode"))
            {
                SecureHashCode = _serializationValues.GetValue<String>("secureHashCode");
            }
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Stages the base values, then destination and hash, then loads them all into info.
            GetObjectData(info, context);
            _serializationValues.SetValue<String>("destination", Destination);
            _serializationValues.SetValue<String>("secureHashCode", SecureHashCode);
            _serializationValues.LoadSerializationInfo(info);
        }
    }

}

using System;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Contains informations about the repository
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public sealed class VGRepositoryStoreInformation : ISerializable
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();


        private Guid _uniqueIdentifier = Guid.Empty;

        /// <summary>
        /// initializes a new instance of the <see cref="VGRepositoryStoreInformation"/> class.
        /// </summary>
        public VGRepositoryStoreInformation()
        {

        }

        #region Private Members
        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        /// <value>The name of the class.</value>
        private string ClassName
        {
            get { return "VGRepositoryStoreInformation"; }
        }
        /// <summary>
        /// This raw string is used when the raw string recieved from User is empty.
        /// </summary>
        private const string default_VGRAWSTRING = "visualGuardKey";


        /// <summary>
        /// Create new VGRepositoryInformation with Serialization data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VGRepositoryStoreInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // Each key is read only if present, so data written without it keeps the field
            // defaults: empty Guid and empty lists.
            if (_serializationValues.ContainsKey("uniqueIdentifier"))
                UniqueIdentifier = _serializationValues.GetValue<Guid>("uniqueIdentifier");

            if (_serializationValues.ContainsKey("uniqueIdRawstringHistoryArray"))
            {
                string[] valArray = _serializationValues.GetValue<string[]>("uniqueIdRawstringHistoryArray");
                _uniqueIdRawStringHistory = new List<string>(valArray);
            }

            if (_serializationValues.ContainsKey("propertiesInfo"))
            {
                StoreInfoData[] valArray = _serializationValues.GetValue<StoreInfoData[]>("propertiesInfo");
                _properties = new List<StoreInfoData>(valArray);
            }

        }


        /// <summary>
        /// Set the Serialization data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {

            // These key names must match the ones read in the deserialization constructor, or
            // stored values are silently dropped on load.
            _serializationValues.SetValue<Guid>("uniqueIdentifier" ,UniqueIdentifier);
            _serializationValues.SetValue<string[]>("uniqueIdRawstringHistoryArray" , _uniqueIdRawStringHistory.ToArray());
            _serializationValues.SetValue<StoreInfoData[]>("propertiesInfo" , _properties.ToArray());

            _serializationValues.LoadSerializationInfo(info);

        }

        #endregion Serializtion methods

        #region Internal Members


        /// <summary>
        /// This property indicates wheather the database-storage is clustered or not.
        /// </summary>
        internal bool IsClustered { get; set; }


        /// <summary>
        /// Store exception object if thown during storage time to store these
        /// exceptions for further support
        /// </summary>
        internal Exception ExceptionObject { get; set; }

        /// <summary>
        /// Indicates whether previous store event successed
        /// </summary>
        internal bool IsError { get; set; }

        /// <summary>
        /// Gets the UniqueIdentifier.
        /// </summary>
        /// <value>The UniqueIdentifier.</value>
        internal Guid UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            private set { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// This method sets the UniqueIdentifier.
        /// </summary>
        internal void SetUniqueIdentifier(string uniqueIdRawString)
        {
            // A null or empty raw string is replaced by the built-in default, so an empty input
            // still yields a stable, non-empty identifier.
            if (string.IsNullOrEmpty(uniqueIdRawString))
            {
                VGTrace.WriteInfo("uniqueIdRawstring is empty, so default vg's rawstring is set for this repository. !!", ClassName, "SetUniqueIdentifier");
                uniqueIdRawString = "visualGuardKey";
            }

            try
            {
                // The string is encoded with the platform default encoding, so the same text can
                // give different bytes, and so a different identifier, on machines with different
                // default code pages.
                Byte[] abyt = System.Text.Encoding.Default.GetBytes(uniqueIdRawString);
                // A SHA-256 hash is 32 bytes, so the block below always runs; a Guid needs exactly
                // 16 bytes.
                byte[] ByteArr;
                lock (HashProvider) ByteArr = HashProvider.ComputeHash(abyt);

                System.Guid ID = new System.Guid();
                // The 16 bytes are the first 15 hash bytes plus the last hash byte, so changing
                // this selection changes every identifier already derived from a raw string.
                if (16 < ByteArr.Length)
                {
                    Byte[] prefixData = new Byte[16];
                    Array.Copy(ByteArr, prefixData, 15);
                    prefixData[15] = ByteArr[ByteArr.Length - 1];

                    ByteArr = prefixData;
                }



                // Only reached if the hash provider returns fewer than 16 bytes; the identifier
                // then falls back to the empty Guid instead of throwing.
                if (ByteArr.Length != 16)
                {
                    VGTrace.TraceException(new VGInvalidOperationException("uniqueIdRawString's hashbytes length is not 16, So UniqueIdentifier set to empty guid!!!, uniqueIdRawString is : " + uniqueIdRawString));
                    UniqueIdentifier = Guid.Empty;
                    return;
                }
                ID = new Guid(ByteArr);

                // The history records only raw strings that actually changed the identifier, and
                // each string is stored once even if it is set again later.
                if (ID != UniqueIdentifier)
                {
                    if (!_uniqueIdRawStringHistory.Contains(uniqueIdRawString))
                    {
                        _uniqueIdRawStringHistory.Add(uniqueIdRawString);
                    }
                    UniqueIdentifier = ID;
                }
            }
            catch (Exception e)
            {
                VGTrace.TraceException(new VGInvalidOperationException("Exception while generating UniqueIdentifier from uniqueIdRawString, So UniqueIdentifier set to empty guid. !!", e));
                UniqueIdentifier = Guid.Empty;
            }
        }

        #region BackUp and Exception Information Data
        /// <summary>
        /// History of the raw strings used to generate the UniqueIdentifier.
        /// </summary>
        private List<string> _uniqueIdRawStringHistory = new List<string>();


        [Serializable]
        internal enum StoreInfo
        {
            DatabaseName = 1,
            ServerName = 2,
            IsClustered = 3,
            SchemaName = 4,
            FilePath = 5,
        }
        [Serializable]
        internal class StoreInfoData
        {
            public StoreInfo InfoType { get; set; }
            public string Value { get; set; }
        }

        private List<StoreInfoData> _properties = new List<StoreInfoData>();

        /// <summary>
        /// Keeps at most one entry per StoreInfo key; setting an existing key overwrites its value
        /// in place.
        /// </summary>
        internal void SetProperty(StoreInfo key, string value)
        {
            StoreInfoData item = _properties.Find(X => X.InfoType == key);

            if (item == null)
            {
                item = new StoreInfoData() { InfoType = key };
                _properties.Add(item);
            }
            item.Value = value;
        }

        /// <summary>
        /// A key that was never set returns an empty string, not null.
        /// </summary>
        internal string GetProperty(StoreInfo key)
        {
            StoreInfoData item = _properties.Find(X => X.InfoType == key);

            if (item != null) return item.Value;
            return String.Empty;
        }

        #endregion BackUp Data
        #endregion Internal Members

        #region PrivateMembers
        /// <summary>
        /// One shared hash instance serves every object; HashAlgorithm instances are not
        /// thread-safe, so SetUniqueIdentifier locks it while hashing.
        /// </summary>
        static System.Security.Cryptography.HashAlgorithm HashProvider = new SHA256CryptoServiceProvider();

        #endregion PrivateMembers
    }
}

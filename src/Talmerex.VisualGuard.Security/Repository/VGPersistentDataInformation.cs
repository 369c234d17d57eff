using System;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Represents any kind of information that could be stored in a persistent
    /// storage like a database.
    /// </summary>
    /// 
    /// <remarks>
    /// <para>
    /// This object is intended to be used to store persistent information. Since Visual Guard
    /// 3.0.0 and .Net 2.0, this object uses the good old binary serialization.
    /// </para>
    /// <para>We implement a versionning protocol: we may add new fields/attributes in the future,
    /// but we will never remove nor rename some because such information are stored in persistent
    /// data, for instance in application users' database.</para>
    /// </remarks>
    [Serializable]
    public sealed class VGPersistentDataInformation : ISerializable, VGIInformation
    {
        #region Fields

        /// <summary>
        /// The data serialized on disk.
        /// </summary>
        private byte[] _data;

        /// <summary>
        /// Stores the serialization protocol values we have from the stored data.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Stays DateTime.MinValue until set, and is never serialized, so a loaded instance always
        /// starts at MinValue.
        /// </summary>
        private DateTime _timeStamp = DateTime.MinValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the VGPersistentDataInformation class.
        /// </summary>
        public VGPersistentDataInformation()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the data serialized on disk.
        /// </summary>
        /// 
        /// <value>The data serialized on disk.</value>
        /// 
        /// <remarks>
        /// An internal representaion used to store serialized
        /// representations of objects.
        /// </remarks>
        public byte[] Data
        {
            // Returns the array itself, not a copy; changes by the caller change the stored data.
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Gets or sets the persistent data identifier.
        /// </summary>
        /// <value>The persistent data identifier.</value>
        public Guid Id
        {
            get;
            set;
        }

        public string RepositoryId
        {
            get
            {
                // Built from Guid.Empty rather than Id, so every instance reports the same
                // repository identifier.
                Guid id = Guid.Empty;

                return id.ToString();
            }
        }

        public bool IsBuiltIn
        {
            get { return false; }
            // Persistent data is never built-in; any attempt to change that fails with
            // NotSupportedException.
            set { throw new NotSupportedException(); }
        }

        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public string NewRepositoryId
        {
            // Mirrors RepositoryId, which never changes, so IsRepositoryIdChanged is always false.
            get { return RepositoryId; }
        }

        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }

        #endregion

        #region Private Constructors

        private VGPersistentDataInformation(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads the stored values through the versioning object and keeps that object, so
            // GetObjectData later writes into the same set of values that was loaded.
            _serializationValues = new VGSerializationVersionning(info);
            // Only "data" is restored; Id and TimeStamp keep their defaults after deserialization.
            _data = _serializationValues.GetValue<byte[]>("data");
        }
 
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Implements the ISerializable interface and returns the data needed to serialize 
        /// the VGPersistentDataInformation object.
        /// </summary>
        /// 
        /// <param name="info">A SerializationInfo object to populate.</param>
        /// 
        /// <param name="context">A StreamingContext object containing the serialization stream 
        /// associated with the VGPersistentDataInformation to be serialized.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // "data" must be set before the values are copied into info, or the current bytes
            // would not be written. The key name must match the one read in the deserialization
            // constructor.
            _serializationValues.SetValue("data", _data);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }
}

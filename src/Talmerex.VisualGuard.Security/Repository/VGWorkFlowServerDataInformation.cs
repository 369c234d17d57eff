/*
 * Holds a workflow server's id, name, start time and time stamp as one of the repository's
 * information objects. Serialization goes through a VGSerializationVersionning key/value store:
 * GetObjectData fills it and copies it into the SerializationInfo, and the private constructor
 * rebuilds it from that info and reads the fields back. Id has no working setter, so it only gets
 * a value through deserialization.
 */
using System;

using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Repesents the WorkFlow Server Data Information
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowServerDataInformation : ISerializable, ICloneable, VGIInformation
    {
        private string _serverName;
        /// <summary>
        /// Marked NonSerialized because it is a staging store, not data of its own: it is rebuilt
        /// from the SerializationInfo on deserialization and refilled on every GetObjectData.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGWorkFlowServerDataInformation()
        {

        }

        #region Deserialization/Serialization Methods - nCover:Manually covered

        private VGWorkFlowServerDataInformation(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);
            // Each key is checked before it is read, so data lacking a key still loads. A missing
            // id gives Guid.Empty, a missing ServerName leaves null, and a missing StartTime keeps
            // the DateTime.MinValue initializer.
            if(_serializationValues.ContainsKey("id"))
            {
                _id = _serializationValues.GetValue<Guid>("id");
            }
            else
            {
                _id = Guid.Empty;
            }

            if (_serializationValues.ContainsKey("ServerName"))
            {
                _serverName = _serializationValues.GetValue<String>("ServerName");
            }


            if (_serializationValues.ContainsKey("StartTime"))
            {
                _startTime = _serializationValues.GetValue<DateTime>("StartTime");
            }

        }


        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {

            // Only id, ServerName and StartTime are written; TimeStamp is not, so a deserialized
            // copy always has a TimeStamp of DateTime.MinValue.
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<String>("ServerName", _serverName);
            _serializationValues.SetValue<DateTime>("StartTime", _startTime);

            // The three values must be set before this call, which copies the staged values into
            // info.
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion Deserialization/Serialization Methods

        #region VGIInformation Members
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>New instance of the VGWorkFlowServerDataInformation.</returns>
        public Object Clone()
        {
            // This is a shallow copy, so the clone and the original share the same
            // _serializationValues instance.
            return this.MemberwiseClone();
        }
        #endregion VGIInformation Members
        #region VGIInformation Members

        #region IVGInformation Members

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get { return _id; }
            set
            {
                // The setter always throws, so an instance made with the internal constructor
                // keeps Guid.Empty as its Id.
                throw new VGInvalidOperationException("You cant set VGWorkFlowServerDataInformation.Id");
            }
        }
        private Guid _id = Guid.Empty;

        public string RepositoryId
        {
            get
            {
                // For example, an Id of Guid.Empty gives "00000000-0000-0000-0000-000000000000".
                return this.Id.ToString();
            }
        }
        #region IVGInformation Members

        /// <summary>
        /// Gets a value indicating wheather the object is built in or not.
        /// </summary>
        public System.Boolean IsBuiltIn
        {
            get
            {
                return false;
            }
            set
            {
                throw new VGInvalidOperationException("You cant set VGWorkFlowServerDataInformation.IsBuiltIn");
            }
        }

        #endregion

        #region VGIInformation Members

        public string NewRepositoryId
        {
            get
            {
                // NewRepositoryId always equals RepositoryId, and IsRepositoryIdChanged is always
                // false, so this object never reports a changed id.
                return this.RepositoryId;
            }
        }

        public bool IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }

        #endregion

        #endregion
        #endregion VGIInformation Members

        #region Properties
        public String ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private DateTime _startTime = DateTime.MinValue;
        #endregion Properties

        #region VGIInformation Members

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>The time stamp.</value>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }
        private DateTime _timeStamp = DateTime.MinValue;
        #endregion
    }

}

using System;

using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Represents the Smtp information
    /// </summary>
    [Serializable()]
    public sealed class VGSmtpDataInformation : ISerializable, ICloneable, VGIInformation
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private DateTime _timeStamp = DateTime.MinValue;

        internal VGSmtpDataInformation()
        {

        }

        #region Deserialization/Serialization Methods - nCover:Manually covered

        private VGSmtpDataInformation(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // Every key is read without a presence check, unlike the other information classes, so
            // all five must exist in the serialized data.
            _host = _serializationValues.GetValue<string>("Host");
            _port = _serializationValues.GetValue<Int32>("Port");
            _userName = _serializationValues.GetValue<string>("UserName");

            // The password is stored in the serialized data as plain text, exactly as set.
            _password = _serializationValues.GetValue<string>("Password");
            _enableSSL = _serializationValues.GetValue<bool>("EnableSSL");
        }


        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<string>("Host", _host);
            _serializationValues.SetValue<Int32>("Port", _port);
            _serializationValues.SetValue<string>("UserName" , _userName);

            _serializationValues.SetValue<string>("Password" , _password);
            _serializationValues.SetValue<bool>("EnableSSL" , _enableSSL);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion Deserialization/Serialization Methods

        #region VGIInformation Members
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>New instance of the VGSmtpDataInformation.</returns>
        public Object Clone()
        {
            // A shallow copy: the serialization helper instance is shared between the original and
            // the clone.
            return this.MemberwiseClone();
        }
        #endregion VGIInformation Members
        #region VGIInformation Members

        #region IVGInformation Members

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid Id
        {
            get;
            set;
        }

        public string RepositoryId
        {
            get
            {
                // Not tied to any repository, so the identifier is always the empty Guid text.
                return Guid.Empty.ToString();
            }
        }
        #region IVGInformation Members

        /// <summary>
        /// Gets a value indicating wheather the object is built in or not.
        /// </summary>
        public System.Boolean IsBuiltIn {
            get { 
                return false; 
            } 
            set 
            {
                // IsBuiltIn is fixed at false and cannot be assigned.
                throw new NotSupportedException();
            }
        }

        #endregion

        #region VGIInformation Members

        public string NewRepositoryId
        {
            get
            {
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
        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        /// <value>The host.</value>
        public String Host
        {
            get { return _host; }
            set { _host = value; }
        }

        private String _host;

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        public Int32 Port
        {
            get { return _port; }
            set { _port = value; }
        }
        private Int32 _port;

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public String UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private String _userName;

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public String Password
        {
            get { return _password; }
            set { _password = value; }
        }
        private String _password;

        /// <summary>
        /// Gets or sets a value indicating whether [enable SSL].
        /// </summary>
        /// <value><c>true</c> if [enable SSL]; otherwise, <c>false</c>.</value>
        public Boolean EnableSSL
        {
            get { return _enableSSL; }
            set { _enableSSL = value; }
        }
        private Boolean _enableSSL;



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

        #endregion
    }


}

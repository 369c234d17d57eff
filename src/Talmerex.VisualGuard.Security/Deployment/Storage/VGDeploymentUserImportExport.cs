using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// VisualGuard repository user for <see cref="VGDeploymentRepositoryConnection" />.
    /// </summary>
    [Serializable]
    class VGDeploymentUserImportExport
        : VGIInformation
        , ISerializable
    {
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        string _userId = null;
        string _userData = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentUserImportExport"/> class.
        /// </summary>
        internal VGDeploymentUserImportExport(string userId, string userData)
        {
            _userId = userId;
            _userData = userData;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentUserImportExport"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected VGDeploymentUserImportExport(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            _userId = _serializationValues.GetValue<string>("UserId");
            _userData = _serializationValues.GetValue<string>("UserData");
        }

        #region ISerializable Members

        /// <summary>
        /// Shared data.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue("UserId", _userId);
            _serializationValues.SetValue("UserData", UserData);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIInformation Members

        public Guid Id { get { throw new NotSupportedException(); } set { throw new NotImplementedException(); } }

        public string RepositoryId { get { return _userId; } }

        public bool IsBuiltIn { get { return false; } set { throw new NotImplementedException(); } }

        public DateTime TimeStamp { get { return DateTime.MinValue; } set { } }

        public string NewRepositoryId { get { return _userId; } }

        public bool IsRepositoryIdChanged { get { return false; } }

        #endregion

        #region Specific members

        /// <summary>
        /// Gets the user data.
        /// </summary>
        /// <value>The user data.</value>
        public string UserData { get { return _userData; } }
        #endregion


    }
}

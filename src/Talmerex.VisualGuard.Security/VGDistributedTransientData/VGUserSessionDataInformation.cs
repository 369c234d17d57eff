/*
 * Serializable distributed transient data record labelled "VGUserSessionData" that holds a user
 * name, user id and token, plus per-application context data in a dictionary keyed by application
 * Guid. The indexer, SetApplicationInformation and GetApplicationInformation share that
 * dictionary: set adds or replaces, and get returns null for unknown ids. Serialization writes the
 * three strings and the whole dictionary under "username", "userid", "token" and
 * "lstAppInformation", which the private constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]
    public class VGUserSessionDataInformation : VGBaseDistributedTransientDataInformation, ISerializable
    {
        private string _username;
        private string _userid;
        private string _token;
        internal const string VGUserSessionDataInformation_Type = "VGUserSessionData";
        /// <summary>
        /// Starts empty for instances built in code; the deserialization constructor replaces it
        /// with the stored dictionary.
        /// </summary>
        private Dictionary<Guid, VGAppContextInformation> _lstAppInformation = new Dictionary<Guid, VGAppContextInformation>();

        internal VGUserSessionDataInformation()
        {
            this.Type = VGUserSessionDataInformation_Type;
        }

        public string UserName
        {
            get { return _username; }
            set
            {
                _username = value;
            }
        }
        public string UserId
        {
            get { return _userid; }
            set
            {
                _userid = value;
            }
        }

        public string Token
        {
            get { return _token; }
            set
            {
                _token = value;
            }
        }

        /// <summary>
        /// No setter, but the getter returns the live dictionary, so callers can add or remove
        /// entries directly.
        /// </summary>
        public Dictionary<Guid, VGAppContextInformation> lstAppInformation
        {
            get
            {
                return _lstAppInformation;
            }
        }

        #region ISerializable Members
        private VGUserSessionDataInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _username = _serializationValues.GetValue<string>("username");
            _userid = _serializationValues.GetValue<string>("userid");
            _token = _serializationValues.GetValue<string>("token");
            // Replaces the initialised empty dictionary with the stored one.
            _lstAppInformation = _serializationValues.GetValue<Dictionary<Guid, VGAppContextInformation>>("lstAppInformation");
        }
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("username", _username);
            _serializationValues.SetValue<string>("userid", _userid);
            _serializationValues.SetValue<string>("token", _token);
            _serializationValues.SetValue<Dictionary<Guid, VGAppContextInformation>>("lstAppInformation", _lstAppInformation);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        /// <summary>
        /// Adds the entry or overwrites an existing one, so a second call with the same id replaces
        /// the first value instead of throwing. A null appInformation is stored as is.
        /// </summary>
        public void SetApplicationInformation(Guid appId, VGAppContextInformation appInformation)
        {
            if (lstAppInformation.ContainsKey(appId))
            {
                lstAppInformation[appId] = appInformation;
                return;
            }

            lstAppInformation.Add(appId, appInformation);
        }

        /// <summary>
        /// Returns null both for an unknown id and for an id stored with a null value.
        /// </summary>
        public VGAppContextInformation GetApplicationInformation(Guid appId)
        {
            if (lstAppInformation.ContainsKey(appId))
            {
                return lstAppInformation[appId];
            }

            return null;
        }

        /// <summary>
        /// Same effect as assigning Token.
        /// </summary>
        internal void SaveToken(string token)
        {
            Token = token;
        }

        /// <summary>
        /// Reading an unknown id returns null instead of throwing KeyNotFoundException; assigning
        /// adds or replaces.
        /// </summary>
        public VGAppContextInformation this[Guid appId]
        {
            get
            {
                return GetApplicationInformation(appId);
            }
            set
            {
                SetApplicationInformation(appId, value);
            }
        }
    }
}

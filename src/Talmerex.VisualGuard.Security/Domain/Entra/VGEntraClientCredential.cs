/*
 * Models the password credentials of an Entra application as read from JSON, and carries one
 * credential with its secret through binary serialization. Json.NET fills the wrapper's list from
 * "passwordCredentials" and maps displayName, hint, keyId and endDateTime onto each entry's
 * properties. The sealed derived type adds the client secret and an expired flag and does its own
 * serialization. GetObjectData puts every field under a fixed string key in a
 * VGSerializationVersionning. The private constructor reads back only the keys present, so a field
 * whose key is missing keeps its initializer value.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// Root object of the JSON response; the list starts empty, so a response without
    /// "passwordCredentials" still leaves a non-null list.
    /// </summary>
    [Serializable()]
    public class VGEntraClientCredentialWrapper
    {
        /// <summary>
        /// Gets the list of the password credentials of the application.
        /// </summary>
        /// <value>The password credentials.</value>
        [JsonProperty("passwordCredentials")]
        public List<VGEntraClientCredential> PasswordCredentials { get; internal set; } = new List<VGEntraClientCredential>();
    }

    [Serializable()]
    public class VGEntraClientCredential
    {

        protected string _description = string.Empty;
        [JsonProperty("displayName")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        protected string _hint = string.Empty;

        [JsonProperty("hint")]
        public string Hint
        {
            get { return _hint; }
            internal set { _hint = value; }
        }

        protected Guid _secretId;
        [JsonProperty("keyId")]
        public Guid SecretId
        {
            get { return _secretId; }
            set { _secretId = value; }
        }

        /// <summary>
        /// DateTime.MinValue marks an expiration that was never set, either by JSON or by the
        /// deserialization constructor.
        /// </summary>
        protected DateTime _clientSecretExpiration = DateTime.MinValue;
        [JsonProperty("endDateTime")]
        public DateTime ClientSecretExpiration
        {
            get { return _clientSecretExpiration; }
            set { _clientSecretExpiration = value; }
        }
    }

    [Serializable()]
    public sealed class VGEntraClientCredentialsInformation : VGEntraClientCredential, ISerializable
    {

        public string ClientSecret
        {
            get { return _clientSecret; }
            set { _clientSecret = value; }
        }

        public bool IsExpired
        {
            get { return _isExpired; }
            internal set { _isExpired = value; }
        }

        /// <summary>
        /// Kept out of default serialization: the deserialization constructor rebuilds it from the
        /// incoming SerializationInfo, and GetObjectData fills it before handing it to the output.
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new Talmerex.VisualGuard.Security.Common.VGSerializationVersionning();
        private string _clientSecret = string.Empty;
        private bool _isExpired = false;

        /// <summary>
        /// The secret goes through VGArgumentValidation.CheckForEmptyString before it is stored;
        /// the inherited fields keep their defaults until set.
        /// </summary>
        public VGEntraClientCredentialsInformation(string clientSecret)
        {
            VGArgumentValidation.CheckForEmptyString(clientSecret, "clientSecret");

            this.ClientSecret = clientSecret;
        }

        #region Serialization
        /// <summary>
        /// Called when the serializer rebuilds an instance instead of the public constructor, so
        /// the secret gets no argument check here and stays empty when its key is absent.
        /// </summary>
        private VGEntraClientCredentialsInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new Talmerex.VisualGuard.Security.Common.VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("ClientSecret"))
                _clientSecret = _serializationValues.GetValue<string>("ClientSecret");

            if (_serializationValues.ContainsKey("ClientSecretExpiration"))
                _clientSecretExpiration = _serializationValues.GetValue<DateTime>("ClientSecretExpiration");

            if (_serializationValues.ContainsKey("Description"))
                _description = _serializationValues.GetValue<string>("Description");

            if (_serializationValues.ContainsKey("SecretId"))
                _secretId = _serializationValues.GetValue<Guid>("SecretId");

            if (_serializationValues.ContainsKey("Hint"))
                _hint = _serializationValues.GetValue<string>("Hint");

            if (_serializationValues.ContainsKey("IsExpired"))
                _isExpired = _serializationValues.GetValue<bool>("IsExpired");
        }

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key strings must match the ones read in the deserialization constructor
            // exactly, or the value is not restored on the way back.
            _serializationValues.SetValue("SecretId", _secretId);
            _serializationValues.SetValue("Description", _description);
            _serializationValues.SetValue("ClientSecret", _clientSecret);
            _serializationValues.SetValue("ClientSecretExpiration", _clientSecretExpiration);
            _serializationValues.SetValue("Hint", _hint);
            _serializationValues.SetValue("IsExpired", _isExpired);


            _serializationValues.LoadSerializationInfo(info);

        }
        #endregion Serialization
    }
}

/*
 * Base resource model with a name, a display name, a description, user claims and string
 * properties, plus an enabled flag. Its serialization is split in two. GetObjectData only stages
 * the fields in _serializationValues. The derived scope classes shown here add their own keys and
 * then call LoadSerializationInfo to copy the bag into the SerializationInfo. On load, every key
 * is optional.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes
{
    using Talmerex.VisualGuard.Security.Common;
    using System;
    using System.ComponentModel;
    ///<summary>
    /// Models a generic Resource.
    ///</summary>

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class VGResource : ISerializable
    {
        /// <summary>
        /// Starts as true, and it stays true after deserialization when the payload has no
        /// "enabled" key.
        /// </summary>
        private bool _enabled = true;
        /// <summary>
        /// The name of the resource
        /// </summary>
        private string _name;
        /// <summary>
        /// The friendly name of the resource
        /// </summary>
        private string _displayName;
        /// <summary>
        /// Desctiption of a resource
        /// </summary>
        private string _description;
        /// <summary>
        /// Adds a specific claim to an resource
        /// </summary>
        private ICollection<string> _userClaims;
        /// <summary>
        /// Additional properties for the resource
        /// </summary>
        private IDictionary<string, string> _properties;

        public bool Enabled {
            get => _enabled;
            set => _enabled = value;
        }

        public string Name {
            get => _name;
            set => _name = value;
        }
        public string DisplayName {
            get => _displayName;
            set => _displayName = value;
        }

        public string Description {
            get => _description;
            set => _description = value;
        }

        public ICollection<string> UserClaims {
            get => _userClaims;
            set => _userClaims = value;
        }

        public IDictionary<string, string> Properties {
            get => _properties;
            set => _properties = value;
        }

        /// <summary>
        /// Internal so that derived classes can add their own keys to the same bag and read from it
        /// after this constructor has built it.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new();

        internal VGResource(string name, string displayName, string description)
        {
            Name = name;
            DisplayName = displayName;
            Description = description;
        }
        internal VGResource()
        {
            
        }

        /// <summary>
        /// Every field is guarded by ContainsKey, so a missing key leaves the field at its
        /// initializer or null.
        /// </summary>
        internal VGResource(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("enabled"))
                _enabled  = _serializationValues.GetValue<bool>("enabled");
            if (_serializationValues.ContainsKey("name"))
                _name = _serializationValues.GetValue<string>("name");
            if (_serializationValues.ContainsKey("displayName"))
                _displayName = _serializationValues.GetValue<string>("displayName");
            if (_serializationValues.ContainsKey("description"))
                _description = _serializationValues.GetValue<string>("description");
            if (_serializationValues.ContainsKey("userClaims"))
                _userClaims = _serializationValues.GetValue<ICollection<string>>("userClaims");
            if (_serializationValues.ContainsKey("properties"))
                _properties = _serializationValues.GetValue<IDictionary<string, string>>("properties");
        }
        /// <summary>
        /// Stages the fields without calling LoadSerializationInfo; the derived GetObjectData
        /// implementations shown here do that after adding scopeType.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<bool>("enabled", _enabled);
            _serializationValues.SetValue<string>("name", _name);
            _serializationValues.SetValue<string>("displayName", _displayName);
            _serializationValues.SetValue<string>("description", _description);
            _serializationValues.SetValue<ICollection<string>>("userClaims", _userClaims);
            _serializationValues.SetValue<IDictionary<string, string>>("properties", _properties);
        }
    }
}

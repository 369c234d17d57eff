/*
 * Holds a secret value with a description, a type string, an optional expiration and an
 * overwrite-on-deploy flag, and round-trips them through a keyed value bag. DateTime.MinValue is
 * stored like any other date, but the Expiration getter reports it as no expiration.
 */
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    using Talmerex.VisualGuard.Security.Common;
    using System.ComponentModel;

    /// <summary>
    /// A secret (password or key) to use with several features.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public sealed class VGSecret : ISerializable
    {
        private string _value;
        private string _description;
        private DateTime? _expiration;
        private string _type;
        private bool _overwriteWhenDeployed;

        /// <summary>
        /// Filled by GetObjectData and replaced on load by a bag built from the incoming
        /// SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new();
        public VGSecret() { }
        /// <summary>
        /// Delegates with an empty description.
        /// </summary>
        public VGSecret(string value, DateTime? expiration = null)
            : this(value, string.Empty, expiration)
        {
        }
        public VGSecret(string value, string description, DateTime? expiration = null)
        {
            Value = value;
            Description = description;
            Expiration = expiration;
        }
        public bool IsOverwriteWhenDeployed {
            get => _overwriteWhenDeployed;
            set => _overwriteWhenDeployed = value;
        }

        public string Description {
            get => _description;
            set => _description = value;
        }

        public string Value {
            get => this._value;
            set => this._value = value;
        }

        public DateTime? Expiration {
            get {
                // DateTime.MinValue is reported as null: setting Expiration to DateTime.MinValue
                // and reading it back gives null, while the raw MinValue is still serialized.
                if (_expiration == null || (_expiration != null && _expiration == DateTime.MinValue)) return null;
                return _expiration;
            }
            set => _expiration = value;
        }

        /// <summary>
        /// Type can be : RSA or HMAC
        /// </summary>
        public string Type {
            get => _type;
            set => _type = value;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The raw _expiration field is written instead of the Expiration property, so a
            // MinValue date survives the round trip unchanged.
            _serializationValues.SetValue<string>("value", this._value);
            _serializationValues.SetValue<string>("description", this._description);
            _serializationValues.SetValue<DateTime?>("expiration", this._expiration);
            _serializationValues.SetValue<string>("type", this._type);
            _serializationValues.SetValue<bool>("overwriteWhenDeployed", this._overwriteWhenDeployed);

            // Copies the staged values into info; this must come after every SetValue call.
            _serializationValues.LoadSerializationInfo(info);
        }

        internal VGSecret(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // value, description, expiration and type are read without a ContainsKey guard; only
            // overwriteWhenDeployed is optional and defaults to false.
            _value = _serializationValues.GetValue<string>("value");
            _description = _serializationValues.GetValue<string>("description");
            _expiration = _serializationValues.GetValue<DateTime?>("expiration");
            _type = _serializationValues.GetValue<string>("type");
            if (_serializationValues.ContainsKey("overwriteWhenDeployed"))
                _overwriteWhenDeployed = _serializationValues.GetValue<bool>("overwriteWhenDeployed");
        }
    }
}

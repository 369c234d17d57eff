/*
 * Holds an identity resource for the identity server: a VGResource with two flags, Emphasize and
 * IsRequired, both false unless set. It is serialised like the other resources. The base adds its
 * values to a shared store, the flags are added under "emphasize" and "isRequired", and the
 * explicit ISerializable method copies the store into info. On deserialisation, each flag is read
 * only when its key is present.
 */
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    using VGScopes;
    using System;
    using System.ComponentModel;

    #region VGIdentityResource

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class VGIdentityResource : VGResource, ISerializable
    {
        private bool _emphasize;

        private bool _isRequired;

        public bool Emphasize {
            get => _emphasize;
            set => _emphasize = value;
        }

        public bool IsRequired {
            get => _isRequired;
            set => _isRequired = value;
        }

        /// <summary>
        /// Calls the base parameterless constructor; both flags start false.
        /// </summary>
        public VGIdentityResource() { }
        public VGIdentityResource(string name, string displayName, string description)
            : base(name, displayName, description) { }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The internal method only fills the value store. LoadSerializationInfo is what writes
            // the values into info.
            GetObjectData(info, context);
            // The base only collects the values; they reach info here.
            _serializationValues.LoadSerializationInfo(info);
        }

        internal void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // These keys must match the ones checked in the deserialising constructor.
            _serializationValues.SetValue<bool>("emphasize", _emphasize);
            _serializationValues.SetValue<bool>("isRequired", _isRequired);
            
        }

        internal VGIdentityResource(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // Data saved without these keys leaves the flags false instead of failing on a missing
            // value.
            if(_serializationValues.ContainsKey("emphasize"))
                _emphasize = _serializationValues.GetValue<bool>("emphasize");
            if (_serializationValues.ContainsKey("isRequired"))
                _isRequired = _serializationValues.GetValue<bool>("isRequired");
        }
    }
    #endregion
}

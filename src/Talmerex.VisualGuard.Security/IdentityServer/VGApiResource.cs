/*
 * Holds an API resource for the identity server: a VGResource plus the claim types it carries.
 * Every public constructor chains to the four-argument one. Missing name, display name and
 * description default to empty strings, and missing claim types default to an empty list. For
 * serialisation, the base adds its values first, then "claimTypes" is added to the shared value
 * store. The explicit ISerializable method then copies the store into info, and the internal
 * constructor reads it back.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    using VGScopes;
    using System;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class VGApiResource : VGResource, ISerializable
    {
        private IEnumerable<string> _claimTypes;

        public VGApiResource() : this(string.Empty, string.Empty)
        {
        }

        public VGApiResource(string name)
            : this(name, string.Empty)
        {
        }

        public VGApiResource(string name, string displayName)
            : this(name, displayName, new List<string>())
        {
        }

        public VGApiResource(string name, string displayName, IEnumerable<string> claimTypes)
            : this(name, displayName, claimTypes, string.Empty)
        {
        }

        public VGApiResource(string name, string displayName, IEnumerable<string> claimTypes, string description)
            : base(name, displayName, description)
        {
            // The sequence is stored as given, without a copy. Only the four-argument constructor
            // lets a caller pass null.
            _claimTypes = claimTypes;
        }

        internal VGApiResource(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // This runs after the base constructor, which fills _serializationValues from info.
            // The key must match the one written in GetObjectData.
            _claimTypes = _serializationValues.GetValue<IEnumerable<string>>("claimTypes");
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The internal method only fills the value store. The values reach info only through
            // the LoadSerializationInfo call that follows.
            GetObjectData(info, context);
            // The base only collects the values; they reach info here.
            _serializationValues.LoadSerializationInfo(info);
        }

        internal void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values go in first, so the store holds the base fields together with
            // "claimTypes".
            base.GetObjectData(info, context);

            _serializationValues.SetValue<IEnumerable<string>>("claimTypes", _claimTypes);
        }
    }
}

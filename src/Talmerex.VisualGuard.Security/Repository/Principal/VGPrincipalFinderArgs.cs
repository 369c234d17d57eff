using System;
using Talmerex.VisualGuard.Security.Common;
using System.Security.Principal;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Repository.Principal
{
    /// <summary>
    /// Contains parameters to be set and passed as an argument while creating an object that implements <see cref="VGIPrincipalFinder"/>.
    /// </summary>
    [Serializable]
    public sealed class VGPrincipalFinderArgs : ISerializable
    {
        public VGPrincipalFinderArgs()
        {
        }

        private System.Collections.Hashtable _htValues = new System.Collections.Hashtable();
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Determines whether the specified key contains key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public Boolean ContainsKey(VGPrincipalParametersType key)
        {
            return _htValues.ContainsKey(key);
        }


        /// <summary>
        /// Sets the param.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public void SetParam<T>(VGPrincipalParametersType key, T value)
        {
            // Setting an existing key replaces its value, so each parameter type holds one value
            // regardless of T.
            if (this._htValues.ContainsKey(key))
                this._htValues[key] = value;
            else
                this._htValues.Add(key, value);
        }

        /// <summary>
        /// Gets the param.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public T GetParam<T>(VGPrincipalParametersType key)
        {
            // The cast throws InvalidCastException if T differs from the stored value's type; a
            // missing key throws a general Exception.
            if (this._htValues.ContainsKey(key))
                return (T)this._htValues[key];
            else
                throw new Exception("Could not find parameter with key: " + key.ToString());
        }

        #region Serialization/DeSerialization Methods
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<System.Collections.Hashtable>("htValues", _htValues);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGPrincipalFinderArgs(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            // A missing or null table deserializes as an empty one, so ContainsKey and GetParam
            // still work afterward.
            _htValues = _serializationValues.GetValue<System.Collections.Hashtable>("htValues") ?? new System.Collections.Hashtable();
        }
        #endregion Serialization/DeSerialization Methods
    }
}

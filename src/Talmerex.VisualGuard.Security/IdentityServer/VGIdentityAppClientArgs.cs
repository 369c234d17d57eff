/*
 * Keeps parameters in a Hashtable keyed by VGIdentityAppClientFinder, with typed SetParam and
 * GetParam accessors. The whole table is serialised as one value under the key "htValues".
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.Collections;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    public sealed class VGIdentityAppClientArgs : ISerializable
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Keys match through the key type's Equals and GetHashCode, which Hashtable relies on.
        /// </summary>
        Hashtable _htValues = new Hashtable();

        public VGIdentityAppClientArgs()
        {
            
        }

        /// <summary>
        /// Retourne true si la clef passée en parametres est présente dans la collection
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(VGIdentityAppClientFinder key)
        {
            return _htValues.ContainsKey(key);
        }

        /// <summary>
        /// Applique un parametre à la collection
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetParam<T>(VGIdentityAppClientFinder key, T value)
        {
            // Works as insert or replace: a key already present is overwritten rather than
            // rejected, so repeated calls with the same key never fail.
            if (_htValues.ContainsKey(key))
            {
                _htValues[key] = value;
            }
            else
            {
                _htValues.Add(key, value);
            }
        }

        /// <summary>
        /// Recupere une valeur de la collection. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetParam<T>(VGIdentityAppClientFinder key)
        {
            T _value = default(T);
            // A missing key throws instead of returning default(T).
            if (_htValues.ContainsKey(key))
            {
                // The cast from object must match the stored type, because unboxing needs the
                // exact type. An int stored under a key and read back as long throws
                // InvalidCastException.
                _value = (T)_htValues[key];
            }
            else
            {
                throw new Exception("Could not find parameter with key: " + key.ToString());
            }
            return _value;
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through the ISerializable interface, as
        /// formatters do.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<Hashtable>("htValues", _htValues);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGIdentityAppClientArgs(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            _htValues = _serializationValues.GetValue<Hashtable>("htValues");
        }

    }
}

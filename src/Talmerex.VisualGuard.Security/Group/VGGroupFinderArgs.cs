using System;
using System.Collections;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Group
{
    /// <summary>
    /// This class permits to manage group finder argument
    /// </summary>
    [Serializable()]
    public sealed class VGGroupFinderArgs : ISerializable
    {

        private Hashtable _htValues = new Hashtable();

        /// <summary>
        /// Used to manage serialization versionning.
        /// </summary>
        [NonSerialized]//Versionning
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Initializes a new object of the <see cref="VGGroupFinderArgs"/> class.
        /// </summary>
        public VGGroupFinderArgs()
        {
        }

        /// <summary>
        /// Returns whether a keys exist in the parameters or not.
        /// </summary>
        /// <param name="key">The key to test.</param>
        /// <returns>Whether the parameters contains or not the key.</returns>
        public bool ContainsKey(VGGroupFinderParameterTypes key)
        {
            return _htValues.ContainsKey(key);
        }

        /// <summary>
        /// Sets a named parameter.
        /// If an equal named parameter is already defined, it is replaced by the new one.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="key">The unique identifier of the parameter.</param>
        /// <param name="value">The value of the parameter.</param>
        public void SetParam<T>(VGGroupFinderParameterTypes key, T value)
        {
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
        /// Returns a named parameter.
        /// If its key is not found, an exception is thrown.
        /// This generic method automatically casts the result into the correct type.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="key">The unbique identifier of the parameter.</param>
        /// <returns>The value of the parameter, with its type casted.</returns>
        public T GetParam<T>(VGGroupFinderParameterTypes key)
        {
            if (_htValues.ContainsKey(key))
            {
                return (T)_htValues[key];
            }
            else
            {
                throw new Exception("Could not find parameter with key: " + key.ToString());
            }
        }
    #pragma warning disable SYSLIB0051 // Le type ou le membre est obsolète
        [System.Security.SecurityCritical()]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("htValues", _htValues);
            _serializationValues.LoadSerializationInfo(info);
        }
#pragma warning restore SYSLIB0051 // Le type ou le membre est obsolète
#pragma warning disable SYSLIB0051 // Le type ou le membre est obsolète

        private VGGroupFinderArgs(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            _htValues = _serializationValues.GetValue<Hashtable>("htValues");
        }
#pragma warning restore SYSLIB0051 // Le type ou le membre est obsolète
    }
}

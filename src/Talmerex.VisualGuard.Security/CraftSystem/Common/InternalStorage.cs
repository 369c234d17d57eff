/*
 * Holds an object being passed to an action and, when asked to, stores it in the form returned by
 * VGCryptoManager.EncryptBasicObj instead of as given. Reading Obj reverses that with
 * DecryptBasicObj. Custom serialization goes through VGSerializationVersionning: GetObjectData
 * writes the stored value under "Object" and the flag under "IsEncrypted", and the private
 * constructor reads both back. The value that is serialized is therefore the encrypted form
 * whenever encryption was requested.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using System.Data;
using Talmerex.VisualGuard.Security.Common.Crypto;

namespace Talmerex.VisualGuard.Security.CraftSystem.Common
{
    /// <summary>
    /// Internal data structure to pass message and data to an action.
    /// </summary>
    [Serializable()]
    class InternalStorage : ISerializable
    {
        /// <summary>
        /// Not serialized itself; the deserialization constructor rebuilds it from the incoming
        /// SerializationInfo, and GetObjectData fills it before handing it the outgoing info.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #region constructor

        internal InternalStorage(object obj, bool isEncrypted)
        {
            _obj = obj;
            _isEncrypted = isEncrypted;

            if (_isEncrypted)
            {
                // From here on, _obj holds what EncryptBasicObj returned, and the Obj getter casts
                // it to byte[] before decrypting.
                _obj = VGCryptoManager.EncryptBasicObj(obj);
            }
        }

        internal InternalStorage(object obj)
            : this(obj, false)
        {
        } 

        #endregion

        private InternalStorage(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            // The flag must be restored together with the value so that Obj knows whether the
            // stored value needs decrypting.
            _isEncrypted = _serializationValues.GetValue<bool>("IsEncrypted");
            _obj = _serializationValues.GetValue<object>("Object");
        }

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<object>("Object", _obj);
            _serializationValues.SetValue<bool>("IsEncrypted", this.IsEncrypted);
            // Both SetValue calls come first, and LoadSerializationInfo is the only call that
            // receives info.
            _serializationValues.LoadSerializationInfo(info); 
        }

        #region properties

        private object _obj;

        /// <summary>
        /// Gets the object as it would have been if it had been Serialized and Deserialized
        /// </summary>
        public object Obj
        {
            get
            {
                if (_isEncrypted)
                {
                    // Decryption runs again on every read; _obj keeps the encrypted bytes.
                    return VGCryptoManager.DecryptBasicObj((byte[])_obj);
                }
                else
                    return _obj;
            }
        }

        private bool _isEncrypted = false;

        /// <summary>
        /// Gets if the object is encrypted.
        /// </summary>
        public bool IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
        }

        #endregion
    }
}

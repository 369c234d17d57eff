/*
 * Represents one named profile attribute of an application, with flags for deployment overwrite,
 * encryption and change tracking. It serializes through a VGSerializationVersionning under five
 * fixed keys. Turning encryption on replaces the stored value with a mask, and DisplayValue shows
 * that mask for encrypted attributes. Clone is a memberwise copy, so the copy shares
 * reference-typed fields such as _serializationValues with the source.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Runtime.Serialization;
using System.Security;

namespace Talmerex.VisualGuard.Security.App
{
    [Serializable]
    public sealed class  VGApplicationProfileAttributeInformation: ISerializable, ICloneable
    {
        #region Fields
        private String _name;
        private String _value;

        /// <summary>
        /// New instances default to overwrite on deploy. The deserializing constructor replaces
        /// this with the stored value.
        /// </summary>
        private bool _isOverWriteWhenDeployed = true;
        private bool _isEncrypted = false;
        private bool _isChanged = false;
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #endregion
        #region Constructor
        internal VGApplicationProfileAttributeInformation()
        {
        }
        #endregion

        #region Properties
        internal String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Mask text that IsEncrypted writes into _value and DisplayValue returns for encrypted
        /// attributes.
        /// </summary>
        private string _tempEncrypted = "****";
        /// <summary>
        /// Stores and returns _value unchanged whether or not the attribute is encrypted. Masking
        /// happens only in IsEncrypted and DisplayValue.
        /// </summary>
        internal String Value
        {
            get
            {
                if (_isEncrypted)
                {
                    return _value;
                }
                else
                {
                    return _value;
                }
            }
            set
            {
                if (_isEncrypted)
                {
                    _value = value;
                }
                else
                {
                    _value = value;
                }
            }
        }

        internal String DisplayValue
        {
            get
            {
                if(IsEncrypted)return _tempEncrypted;
                else return Value;
            }
        }

        internal bool IsOverWriteWhenDeployed
        {
            get
            {
                return _isOverWriteWhenDeployed;
            }
            set
            {
                _isOverWriteWhenDeployed = value;
            }
        }

        internal bool IsEncrypted
        {
            get
            {
                return _isEncrypted;
            }
            set
            {
                // Only a false-to-true change overwrites the value with the mask, so the plain
                // value is lost. For example, Value "abc" becomes "****" after setting IsEncrypted
                // to true, and it stays "****" after setting it back to false.
                if (_isEncrypted != value)
                {
                    if (value)
                    {
                        _value = _tempEncrypted;
                    }
                }
                _isEncrypted = value;
            }
        }

        internal bool IsChanged
        {
            get
            {
                return _isChanged;
            }
            set
            {
                _isChanged = value;
            }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Reads all five keys with no fallbacks, and replaces the field-initialized
        /// _serializationValues with one backed by info.
        /// </summary>
        private VGApplicationProfileAttributeInformation(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues = new VGSerializationVersionning(info);
            this._name = this._serializationValues.GetValue<String>("propertyName");
            this._value = this._serializationValues.GetValue<String>("propertyValue");
            this._isOverWriteWhenDeployed = this._serializationValues.GetValue<bool>("isOverWriteWhenDeployed");
            this._isChanged = this._serializationValues.GetValue<bool>("isChanged");
            this._isEncrypted = this._serializationValues.GetValue<bool>("isEncrypted");
        }

        /// <summary>
        /// Writes the same five keys the deserializing constructor reads, and loads them into info
        /// only after all are set.
        /// </summary>
        [SecurityCriticalAttribute()]
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this._serializationValues.SetValue<string>("propertyName", _name);
            this._serializationValues.SetValue<string>("propertyValue", _value);
            this._serializationValues.SetValue<bool>("isOverWriteWhenDeployed", _isOverWriteWhenDeployed);
            this._serializationValues.SetValue<bool>("isEncrypted", _isEncrypted);
            this._serializationValues.SetValue<bool>("isChanged", _isChanged);
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region IClonable

        /// <summary>
        /// Memberwise copy. The clone shares _serializationValues and the string references with
        /// the source but has its own copies of the flags.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}

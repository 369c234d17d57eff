/*
 * Internal serializable distributed transient data record labelled
 * "VGWebDataProtectionInformation", holding a friendly name and an element string. The internal
 * constructor stamps Type. GetObjectData writes the two strings under "friendlyName" and "element"
 * after the base state, and the private constructor reads them back under the same keys.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]
    internal class VGWebDataProtectionInformation : VGBaseDistributedTransientDataInformation, ISerializable
    {
        internal const string VGWebDataProtectionInformation_Type = "VGWebDataProtectionInformation";

        private string _friendlyName;

        /// <summary>
        /// Backs ElementData; the property name differs from the "element" serialization key.
        /// </summary>
        private string _element;

        public string ElementData
        {
            get { return _element; }
            set
            {
                _element = value;
            }
        }
        public string FriendlyName
        {
            get { return _friendlyName; }
            set
            {
                _friendlyName = value;
            }
        }

        /// <summary>
        /// Sets Type so instances created in code carry this class's label.
        /// </summary>
        internal VGWebDataProtectionInformation()
        {
            this.Type = VGWebDataProtectionInformation_Type;
        }

        private VGWebDataProtectionInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this._friendlyName = _serializationValues.GetValue<string>("friendlyName");
            this._element = _serializationValues.GetValue<string>("element");

        }

        #region ISerializable Members
        /// <summary>
        /// Calls GetObjectData before adding this class's keys, and LoadSerializationInfo last.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("friendlyName", this._friendlyName);
            _serializationValues.SetValue<string>("element", this._element);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}

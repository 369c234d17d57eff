using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.UserProfile
{
    /// <summary>
    /// A structure used to store profile attribute specific for the user information.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay("PropertyName={PropertyName} || Id={Id} || DataType={DataTypeEnum}")]
    sealed class VGUserProfileAttributeInformation :  VGCommonProfileAttributeInformation, VGIUserProfileAttributeInformation, ISerializable, ICloneable
    {
        #region ISerializable Members

        /// <summary>
        /// Defaults to false, and remains false for serialized data written before this flag was
        /// stored.
        /// </summary>
        private bool _isMultiProfileSupported = false;

        internal VGUserProfileAttributeInformation() { }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class fills the shared values first; this flag is then added to the same
            // store before everything is copied into info.
            this.GetObjectData(info, context);
            _serializationValues.SetValue("isMultiProfileSupported", _isMultiProfileSupported);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo containing the data to deserialize.</param>
        /// <param name="context">Contains the stream source used for deserialization.</param>
        internal VGUserProfileAttributeInformation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            //For old version, IsMultiProfileSupported is not persisted and use Default value
            if (_serializationValues.ContainsKey("isMultiProfileSupported"))
            {
                _isMultiProfileSupported = _serializationValues.GetValue<bool>("isMultiProfileSupported");
            }
        }

        #endregion |

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public override object Clone()
        {
            // A shallow copy: reference-typed members inherited from the base are shared with the
            // original.
            return this.MemberwiseClone();
        }
        #endregion |

        #region [ Public ]

        public bool IsMultiProfileSupported { get => _isMultiProfileSupported; set => _isMultiProfileSupported = value; }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.MFA;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Transient data kept for an authentication request.
    /// </summary>
    [Serializable()]
    public class VGAuthenticationTransientDataInformation : VGBaseDistributedTransientDataInformation, System.Runtime.Serialization.ISerializable
    {
       
        /// <summary>
        /// Type for VGAuthentificationTransientData
        /// </summary>
        internal const string VGAuthenticationTransientDataInformation_Type = "VGAuthTransientData";


        /// <summary>
        /// Gets or sets the MFA enrollment request.
        /// </summary>
        public VGAuthenticationMFAEnrollmentRequest AuthenticationEnrollmentRequest { get; set; } = null;

        /// <summary>
        /// Gets or sets the authentication time stamp.
        /// </summary>
        public System.DateTime AuthenticationTimeStamp { get; set; } = System.DateTime.MinValue;

        /// <summary>
        /// Gets or sets the authentication mode.
        /// </summary>
        public VGAuthenticationMode AuthenticationMode { get; set; } = VGAuthenticationMode.None;

  

        /// <summary>
        /// Gets or sets the authentication request Id
        /// </summary>
        public String RequestId { get; set; } = null;

        /// <summary>
        /// Gets or sets the identity
        /// </summary>
        public IIdentity Identity { get; set; } = null;

        /// <summary>
        /// Gets or sets the mfa availables.
        /// </summary>
        public List<VGMFAAvailable> MFAAvailables { get; set; } = new List<VGMFAAvailable>();

        /// <summary>
        /// Constructor.
        /// </summary>

        internal VGAuthenticationTransientDataInformation() : base()
        {
            // This type tag is set on every new instance, so it can be told apart from other
            // transient data kinds.
            Type = VGAuthenticationTransientDataInformation_Type;

        }

        #region Serialization First version 1 
        #region Serialization Constructor

        /// <summary>
        /// Constructor used to deserialize.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public VGAuthenticationTransientDataInformation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Every key is optional, so data written before a field existed still loads and keeps
            // the default value shown on that property.
            if (_serializationValues.ContainsKey("AuthenticationTimeStamp"))
            {
                AuthenticationTimeStamp = _serializationValues.GetValue<DateTime>("AuthenticationTimeStamp");
            }
            if (_serializationValues.ContainsKey("RequestId"))
            {
                RequestId = _serializationValues.GetValue<String>("RequestId");
            }
            if (_serializationValues.ContainsKey("AuthenticationMode"))
            {
                // The mode is stored as an integer and cast back, so the enum's numeric values
                // must not change between save and load.
                AuthenticationMode = (VGAuthenticationMode)_serializationValues.GetValue<int>("AuthenticationMode");
            }
            if (_serializationValues.ContainsKey("Identity"))
            {
                Identity = _serializationValues.GetValue<IIdentity>("Identity");
            }
            if (_serializationValues.ContainsKey("MFAAvailables"))
            {
                // A stored null list would replace the empty default and leave MFAAvailables null.
                MFAAvailables = _serializationValues.GetValue<List<VGMFAAvailable>>("MFAAvailables");
            }

            // The key "AuthEnrollmentRequest" is shorter than the property name and must stay that
            // way to read data that was already written.
            if (_serializationValues.ContainsKey("AuthEnrollmentRequest"))
            {
                AuthenticationEnrollmentRequest = _serializationValues.GetValue<VGAuthenticationMFAEnrollmentRequest>("AuthEnrollmentRequest");
            }


        }

        #endregion
        #region ISerializable Members

        /// <summary>
        /// Populates a SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see StreamingContext) for this serialization.</param>
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {

            // The base class writes its values first; the values set below are added to the same
            // helper before it is copied into info.
            base.GetObjectData(info, context);

            _serializationValues.SetValue<DateTime>("AuthenticationTimeStamp", AuthenticationTimeStamp);
            _serializationValues.SetValue<String>("RequestId", RequestId);
            // The mode is written as its integer value, to match the cast used when it is read
            // back.
            _serializationValues.SetValue<int>("AuthenticationMode", (int) AuthenticationMode);

            _serializationValues.SetValue<IIdentity>("Identity", Identity);

            _serializationValues.SetValue<List<VGMFAAvailable>>("MFAAvailables", MFAAvailables);

            _serializationValues.SetValue<VGAuthenticationMFAEnrollmentRequest>("AuthEnrollmentRequest", AuthenticationEnrollmentRequest);

            // This must come last, so that every value set above, including this class's own,
            // reaches info.
            _serializationValues.LoadSerializationInfo(info);
        }


        #endregion


        #endregion
    }
}

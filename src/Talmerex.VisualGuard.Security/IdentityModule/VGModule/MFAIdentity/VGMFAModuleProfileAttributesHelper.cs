/*
 * Defines, once per application domain in a static constructor, the two profile attributes this
 * MFA module supplies: a contact number tagged as a mobile number and an email address, both
 * string-typed and built with fixed GUIDs. Callers read them through LstModuleProfileAttributes,
 * which only this class can reassign.
 */
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    internal static class VGMFAModuleProfileAttributesHelper
    {
        //static read only guid define default values for ProfileAttributes.
        static readonly Guid _ContactNumberAttribute_GUID = new Guid("A39C8A06-0DE5-4786-8B8A-A81F584FB442");
        /// <summary>
        /// Both GUIDs are constants, so each attribute gets the same identifier every time the type
        /// initializes.
        /// </summary>
        static readonly Guid _EmailAddressAttribute_GUID = new Guid("F34E127E-C0F6-4BCF-9F34-CD7C9E4FD87F");

        internal static List<VGIdentityModuleProfileAttribute> LstModuleProfileAttributes { private set; get; }

        static VGMFAModuleProfileAttributesHelper()
        {
            LstModuleProfileAttributes = new List<VGIdentityModuleProfileAttribute>();
            VGIdentityModuleProfileAttribute ContactNumber = new VGIdentityModuleProfileAttribute(_ContactNumberAttribute_GUID, "ContactNumber", "Contact Number",
                VGProfileDataType.String, false, "It represents Contact Number for multi factor authentication user",
                VGAttribute_InformationType.MobileNumber, ProfileAttributeType.VG);

            VGIdentityModuleProfileAttribute Email = new VGIdentityModuleProfileAttribute(_EmailAddressAttribute_GUID, "EmailAddress", "Email Address",
                VGProfileDataType.String, false, "It represents an email address for multi factor authentication user",
                VGAttribute_InformationType.EmailAddress, ProfileAttributeType.VG);

            // The contact number is added first, so it sits at index 0 and the email attribute at
            // index 1.
            LstModuleProfileAttributes.Add(ContactNumber);
            LstModuleProfileAttributes.Add(Email);
        }
    }
}

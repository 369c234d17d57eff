/*
 * Builds, once, the fixed list of profile attributes offered by the VGUser module: a first-name
 * and a last-name attribute, both strings with fixed GUIDs. The static constructor fills the list
 * before any member of the class is first used, and callers read it through
 * LstModuleProfileAttributes.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity.VGUserIdentityAttributes
{
    internal static class VGUserModuleProfileAttributesHelper
    {
        #region Attribute Initialization

        private readonly static Guid _FirstnameAttribute_GUID = new Guid("C09B5B4C-ED40-407E-980E-1B4EADBDD7B0");

        private readonly static Guid _LastnameAttribute_GUID = new Guid("1ADC096E-12FE-4A7C-9523-6E3266F32ED1");
        
        #endregion

        static VGUserModuleProfileAttributesHelper()
        {
            VGUserModuleProfileAttributesHelper.LstModuleProfileAttributes = new List<VGIdentityModuleProfileAttribute>();

            VGIdentityModuleProfileAttribute attr1 = new VGIdentityModuleProfileAttribute(VGUserModuleProfileAttributesHelper._FirstnameAttribute_GUID, "FirstName", "First name", VGProfileDataType.String, false, "It represents First name for VGUser", VGAttribute_InformationType.Firstname, ProfileAttributeType.VG);
            VGIdentityModuleProfileAttribute attr2 = new VGIdentityModuleProfileAttribute(VGUserModuleProfileAttributesHelper._LastnameAttribute_GUID, "LastName", "Last Name", VGProfileDataType.String, false, "It represents Last name for VGUser", VGAttribute_InformationType.Lastname, ProfileAttributeType.VG);
            
            // Insertion order sets the list order: first name, then last name.
            VGUserModuleProfileAttributesHelper.LstModuleProfileAttributes.Add(attr1);
            VGUserModuleProfileAttributesHelper.LstModuleProfileAttributes.Add(attr2);
        }

        /// <summary>
		/// Gets the module profile attributes.
        /// </summary>
        /// <value>The module profile attributes.</value>
        internal static List<VGIdentityModuleProfileAttribute> LstModuleProfileAttributes
        {
            get;
            // The private setter keeps the list reference fixed after the static constructor. The
            // list itself is a mutable List, though, so entries a caller adds or removes are seen
            // by every reader.
            private set;
        }
    }
}

using System;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>Represent a mapped profile attribute between a profile attribute from plugged identity module and its profile attribute from VisualGuard IS.</summary>
    [Serializable]
    public sealed class VGModuleMappedProfile
    {
        private VGModuleMappedProfileInformation mappedProfileOriginal;
        private VGModuleMappedProfileInformation mappedProfileBeforeUpdate;
        /// <summary>
        /// Stays null when built with the one-argument constructor, so LastModificationLT needs the
        /// two-argument form.
        /// </summary>
        private VGProfileInstance profileInstance;

        internal VGModuleMappedProfileInformation MappedProfile
        {
            get { return mappedProfileOriginal; }
        }

        internal VGModuleMappedProfileInformation BeforeUpdate
        {
            get { return mappedProfileBeforeUpdate; }
        }


        internal VGModuleMappedProfile(VGModuleMappedProfileInformation mappedProfile, VGProfileInstance profileInstance)
        {
            this.profileInstance = profileInstance;
            RefreshInternalData(mappedProfile);
        }

        internal VGModuleMappedProfile(VGModuleMappedProfileInformation mappedProfile)
        {
            // Redundant with RefreshInternalData, which sets the same field again.
            mappedProfileOriginal = mappedProfile;
            RefreshInternalData(mappedProfile);
        }

        internal void RefreshInternalData(VGModuleMappedProfileInformation profile)
        {
            mappedProfileOriginal = profile;
            // Setters write only to this clone; MappedProfile keeps the state as loaded.
            mappedProfileBeforeUpdate = (VGModuleMappedProfileInformation)profile.Clone();
        }

        /// <summary>Id of the mapped profile attribute.</summary>
        public Guid Id
        {
            get { return mappedProfileBeforeUpdate.Id; }
            set { mappedProfileBeforeUpdate.Id = value; }
        }

        /// <summary>Id of the module.</summary>
        public Guid ModuleId
        {
            get { return mappedProfileBeforeUpdate.ModuleId; }
            set { mappedProfileBeforeUpdate.ModuleId = value; }
        }

        /// <summary>Profile attribute id from identity module.</summary>
        public Guid ModuleProfileAttributeId
        {
            get { return mappedProfileBeforeUpdate.ModuleProfileAttributeId; }
            set { mappedProfileBeforeUpdate.ModuleProfileAttributeId = value; }
        }

        /// <summary>Profile attribute id from VisualGuard IS.</summary>
        public Guid VGProfileAttributeId
        {
            get { return mappedProfileBeforeUpdate.VGProfileAttributeId; }
            set { mappedProfileBeforeUpdate.VGProfileAttributeId = value; }
        }


        /// <summary>Gets or sets the last modification date</summary>
        public DateTime LastModification
        {
            get { return mappedProfileBeforeUpdate.LastModification; }
            set { mappedProfileBeforeUpdate.LastModification = value; }
        }

        /// <summary>Gets the last modification date in local time</summary>
        public DateTime LastModificationLT
        {
            // Throws NullReferenceException when no profile instance was supplied, since no null
            // check is made.
            get { return profileInstance.Runtime.Cache.GetLocalTime(LastModification); }
        }
    }
}

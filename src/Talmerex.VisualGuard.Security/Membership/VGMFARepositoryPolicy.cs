using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>Repository MFA policy (at application level)</summary>
    [Serializable]
    public class VGMFARepositoryPolicy : VGIMFAPolicy, VGIMembershipObject
    {
        /// <summary>
        /// The membership interface exposes the Guid id as a string, formatted by Guid.ToString
        /// with its default format.
        /// </summary>
        string VGIMembershipObject.Id
        {
            get
            {
                return Id.ToString();
            }
        }

        /// <summary>
        /// Snapshot passed to Update, kept untouched so the state as loaded stays available next to
        /// the edited copy.
        /// </summary>
        VGMFAPolicyRepositoryInformation _repositoryPolicyOriginal;
        /// <summary>
        /// Working clone of the original; every public getter and setter reads or writes this copy,
        /// never the original.
        /// </summary>
        VGMFAPolicyRepositoryInformation _repositoryPolicyBeforeUpdate;

        /// <summary>Return policy unique id (for repository level it is always same id)</summary>
        public Guid Id
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.Id;
            }
        }

        /// <summary>Gets the last modification date</summary>
        public DateTime LastModification
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.TimeStamp;
            }
        }

        /// <summary>Last modification date in local time.</summary>
        public DateTime LastModificationLT
        {
            get
            {
                // Without a runtime cache there is no conversion, so the stored time is returned
                // unchanged.
                if (VGSecurityManager.Runtime.Cache != null)
                    return VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
                return LastModification;
            }
        }
             
        /// <summary>Reference to policy object</summary>
        internal VGMFAPolicyRepositoryInformation RepositoryPolicyOriginal
        {
            get
            {
                return _repositoryPolicyOriginal;
            }
        }

        /// <summary>Reference to policy object before saving</summary>
        internal VGMFAPolicyRepositoryInformation RepositoryPolicyBeforeSaving
        {
            get
            {
                return _repositoryPolicyBeforeUpdate;
            }
        }

        /// <summary>Telling that if this policy will be applied or not</summary>
        public bool IsEnabled
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.IsEnabled;
            }
            set
            {
                // Enabled state is fixed at repository level; any assignment throws rather than
                // being ignored.
                throw new VGInvalidOperationException("Repository policy can't set IsEnabled");
            }
        }

        /// <summary>Telling that if a user who is not MFA enabled can skip MFA</summary>
        public bool CanSkipIfUserIsNotMFAEnabled
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.CanSkipIfUserIsNotMFAEnabled;
            }
            set
            {
                // Fixed at repository level as well; setting it always throws.
                throw new VGInvalidOperationException("Repository policy can't set CanSkipIfUserIsNotMFAEnabled");
            }
        }

        /// <summary>The enrollment URL to redirect when user authentication fails</summary>
        public string EnrollmentUrl
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.EnrollmentUrl;
            }
            set
            {
                _repositoryPolicyBeforeUpdate.EnrollmentUrl = value;
            }
        }

        /// <summary>Type of the Enrulllment URL</summary>
        public VGMFAEnrollmentUrlType EnrollmentUrlType
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.EnrollmentUrlType;
            }
            set
            {
                _repositoryPolicyBeforeUpdate.EnrollmentUrlType = value;
            }
        }

        /// <summary>Grace login count. NULL = infinity user can escape MFA during N login screen.</summary>
        public int? GraceLogin
        {
            get
            {
                // A null stored value is reported as 0, so callers never see null from this getter
                // even though the type is nullable.
                return _repositoryPolicyBeforeUpdate.GraceLogin ?? 0;
            }
            set
            {
                // Zero is stored as null, so 0 and null mean the same thing; reading back either
                // gives 0.
                if (value == 0)
                    _repositoryPolicyBeforeUpdate.GraceLogin = null;
                else
                    _repositoryPolicyBeforeUpdate.GraceLogin = value;
            }
        }

        /// <summary>Preference setting for this repository policy, order will be decide the priority when logging in.</summary>
        public List<MFAPriority> Preference
        {
            get
            {
                // Returns the live list of the working copy, so Add or Remove on it changes the
                // policy directly.
                return _repositoryPolicyBeforeUpdate.Preferences;
            }
        }

        /// <summary>Scope to apply this policy</summary>
        public VGMFAScopeInformation Scope
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.Scope;
            }
            set
            {
                _repositoryPolicyBeforeUpdate.Scope = value;
            }
        }

        /// <summary>After how long user authentication should be expired. NULL=Do not expire at all</summary>
        /// <returns>NULL if SessionDurationType == VGMFASessionDurationType.Manual</returns>
        public int? SessionDuration
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.SessionDuration;
            }
            set
            {
                _repositoryPolicyBeforeUpdate.SessionDuration = value;
            }
        }

        /// <summary>The Session Duration type, expiration of user authentication</summary>
        public VGMFAPolicySessionDurationType SessionDurationType
        {
            get
            {
                return _repositoryPolicyBeforeUpdate.SessionDurationType;
            }
            set
            {
                _repositoryPolicyBeforeUpdate.SessionDurationType = value;
            }
        }

        /// <summary>Set preference. adding new preference to the list</summary>
        public void SetPreference(MFAPriority preference)
        {
            // A preference is identified by the pair of transport mode and authentication mode; a
            // second entry with the same pair is silently not added.
            MFAPriority mfaPriorityOrDeafult = Preference.Where(x => (x.TransportMode == preference.TransportMode) && (x.AuthenticationMode == preference.AuthenticationMode)).FirstOrDefault();
            
            // New preferences go to the end of the list, which makes them the lowest priority.
            if (mfaPriorityOrDeafult == null)
                Preference.Add(preference);
         
        }

        /// <summary>Remove preference. removing a specific preference form the list</summary>
        public void RemovePreference(MFAPriority preference)
        {
            // Matches by the mode pair, not by reference, so a different instance with the same
            // modes removes the stored entry.
            MFAPriority mfaPriorityOrDeafult = Preference.Where(x => (x.TransportMode == preference.TransportMode) && (x.AuthenticationMode == preference.AuthenticationMode)).FirstOrDefault();

            //! removing preference if it is already exists in the list
            if (mfaPriorityOrDeafult != null)
                Preference.Remove(mfaPriorityOrDeafult);
               
        }

        /// <summary>Check if a specific prefernece already exists in the list</summary>
        public bool HasPreference(VGMFATransportMode transportMode, VGMFAAuthMode authMode)
        {
            // Guards against a null list, which SetPreference and RemovePreference do not do.
            if (Preference == null)
                return false;
       
            return _repositoryPolicyBeforeUpdate.Preferences.Exists(x => (x.TransportMode == transportMode) && (x.AuthenticationMode == authMode));
        }

        /// <summary>Creates the policy from the repository policy information</summary>
        internal VGMFARepositoryPolicy(VGMFAPolicyRepositoryInformation repositoryPolicy)
        {
            // Sets both the original and the working clone, so the working copy is never null
            // after construction.
            Update(repositoryPolicy);
        }

        /// <summary>Refreshes the policy with the repository policy information</summary>
        internal void Update(VGMFAPolicyRepositoryInformation repositoryPolicy)
        {
            _repositoryPolicyOriginal = repositoryPolicy;
            // The clone keeps edits off the original until they are saved; calling Update again
            // drops any unsaved edits.
            _repositoryPolicyBeforeUpdate = (VGMFAPolicyRepositoryInformation)_repositoryPolicyOriginal.Clone();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA.Policy;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    /// <summary>
    /// Governing the application configuration for multifactor authentication (MFA)
    /// </summary>
    [Serializable]
    public class VGMFAApplicationPolicy : VGIMFAPolicy, VGIMembershipObject
    {
        /// <summary>
        /// Keeps the policy as loaded; every public property reads and writes only the clone, so
        /// this copy can be compared with the edited one later.
        /// </summary>
        private VGMFAPolicyApplicationInformation _applicationPolicyOriginal;
        private VGMFAPolicyApplicationInformation _applicationPolicyBeforeUpdate;

        string VGIMembershipObject.Id => Id.ToString();

        /// <summary>
        /// Id and TimeStamp come from the working copy, so editing them there changes what these
        /// properties report before the policy is saved.
        /// </summary>
        public Guid Id => _applicationPolicyBeforeUpdate.Id;

        /// <summary>
        /// last modification date of the policy (Universal Time).
        /// </summary>
        public DateTime LastModification => _applicationPolicyBeforeUpdate.TimeStamp;

        /// <summary>
        /// last modification date of the policy (Local Time).
        /// </summary>
        public DateTime LastModificationLT => (VGSecurityManager.Runtime.Cache != null)
            ? VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification)
            : LastModification;

        internal VGMFAPolicyApplicationInformation ApplicationPolicyOriginal => _applicationPolicyOriginal;

        internal VGMFAPolicyApplicationInformation ApplicationPolicyBeforeSaving => _applicationPolicyBeforeUpdate;

        /// <summary>
        /// Number of non-strong authentication.
        /// </summary>
        /// <remarks>
        /// If value is 0 the strong authentication will be required at the next login attempt
        /// If value is null the GraceLogin is not set
        /// </remarks>
        public int? GraceLogin
        {
            get => _applicationPolicyBeforeUpdate.GraceLogin;
            set => _applicationPolicyBeforeUpdate.GraceLogin = value;
        }

        /// <summary>
        /// Allow to enabled or disable MFA
        /// </summary>
        public bool IsEnabled
        {
            get => _applicationPolicyBeforeUpdate.IsEnabled;
            set => _applicationPolicyBeforeUpdate.IsEnabled = value;
        }

        /// <summary>
        /// Allow the authentication to be completed even if the primary authentication mode is not MFA-enable for the user.
        /// </summary>
        public bool CanSkipIfUserIsNotMFAEnabled
        {
            get => _applicationPolicyBeforeUpdate.CanSkipIfUserIsNotMFAEnabled;
            set => _applicationPolicyBeforeUpdate.CanSkipIfUserIsNotMFAEnabled = value;
        }

        /// <summary>
        /// Available channel for MFA
        /// </summary>
        public List<MFAPriority> Preference => _applicationPolicyBeforeUpdate.Preferences;

        /// <summary>
        /// Scope of account to be MFAable.
        /// </summary>
        public VGMFAScopeInformation Scope
        {
            get => _applicationPolicyBeforeUpdate.Scope;
            set => _applicationPolicyBeforeUpdate.Scope = value;
        }

        /// <summary>
        /// Duration of the MFA in Minute when type=VALID_LOGIN
        /// </summary>
        public int? SessionDuration
        {
            get => _applicationPolicyBeforeUpdate.SessionDuration;
            set => _applicationPolicyBeforeUpdate.SessionDuration = value;
        }

        /// <summary>
        /// The type of session to use
        /// </summary>
        public VGMFAPolicySessionDurationType SessionDurationType
        {
            get => _applicationPolicyBeforeUpdate.SessionDurationType;
            set => _applicationPolicyBeforeUpdate.SessionDurationType = value;
        }

        internal VGMFAApplicationPolicy(VGMFAPolicyApplicationInformation repositoryPolicy)
        {
            // The repository object must not be null; Update clones it straight away.
            Update(repositoryPolicy);
        }

        /// <summary>
        /// Add a new perference in the user's preference collection.
        /// </summary>
        public void SetPreference(MFAPriority preference)
        {
            // A preference is identified by its transport mode and authentication mode together;
            // adding an existing pair does nothing, even if its other values differ.
            var foundPreference = Preference.Where(x => x.TransportMode == preference.TransportMode && x.AuthenticationMode == preference.AuthenticationMode).FirstOrDefault();
            if (foundPreference == null)
            {
                Preference.Add(preference);
            }
        }

        /// <summary>
        /// Remove a preference from the user's preference collection.
        /// </summary>
        public void RemovePreference(MFAPriority preference)
        {
            // Removes the stored entry that matches the pair, which need not be the same instance
            // as the argument.
            var foundPreference = Preference.Where(x => x.TransportMode == preference.TransportMode && x.AuthenticationMode == preference.AuthenticationMode ).FirstOrDefault();
            if (foundPreference != null)
            {
                Preference.Remove(foundPreference);
            }
        }

        /// <summary>
        /// Determine whether a specific preference is in the user’s collection.
        /// </summary>
        public bool HasPreference(Talmerex.VisualGuard.Security.VGMFAService.Entity.VGMFATransportMode transportMode, Talmerex.VisualGuard.Security.VGMFAService.Entity.VGMFAAuthMode authMode)
        {

            // Only this method checks for a null list; SetPreference and RemovePreference throw if
            // it is null.
            if (Preference == null) return false;

            return Preference.Exists(x => x.TransportMode == transportMode && x.AuthenticationMode == authMode);
        }

        /// <summary>
        /// Replaces both snapshots, so any edits not yet saved on the working copy are lost.
        /// </summary>
        internal void Update(VGMFAPolicyApplicationInformation repositoryPolicy)
        {
            _applicationPolicyOriginal = repositoryPolicy;
            _applicationPolicyBeforeUpdate = (VGMFAPolicyApplicationInformation)_applicationPolicyOriginal.Clone();
        }
    }
}

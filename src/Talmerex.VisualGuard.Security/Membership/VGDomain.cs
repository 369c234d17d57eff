using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.Entra;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This is the member object that represents a domain.
    /// </summary>
    public sealed class VGDomain : VGIMembershipObject, VGIDocumentationMembershipObject
    {
        /// <summary>
        /// This is the information as last passed to Update. No property of this class writes to
        /// it.
        /// </summary>
        private Talmerex.VisualGuard.Security.Domain.VGDomainInformation _domainOrigin;
        /// <summary>
        /// This is the editable copy behind all public properties. Reads and writes go here, so the
        /// pending state can be compared with _domainOrigin through DomainOrigin and
        /// DomainBeforeSaving.
        /// </summary>
        private Talmerex.VisualGuard.Security.Domain.VGDomainInformation _domainBeforeSave;
        private VGDomainInstance _domainInstance;

        private string ClassName
        {
            // This is the class name passed as the source when tracing.
            get { return "VGDomain"; }
        }

        /// <summary>
        /// Initialize a new instance of <see cref="VGDomain"/>.
        /// </summary>
        /// <param name="domain">The VGDomainInformation object.</param>
        /// <param name="domainInstance">The VGDomainInstance object that has created this instance.</param>
        internal VGDomain(VGDomainInformation domain, VGDomainInstance domainInstance)
        {
            // The instance must be assigned because LastModificationLT reaches its runtime cache
            // to convert times.
            _domainInstance = domainInstance;
            // The constructor goes through Update so that both fields are filled before any
            // property can be read. Every property reads _domainBeforeSave and would fail if it
            // were null.
            this.Update(domain);
        }

        /// <summary>
        /// Gets the domain.
        /// </summary>
        internal VGDomainInformation DomainOrigin => _domainOrigin;

        /// <summary>
        /// Gets the domain.
        /// </summary>
        internal VGDomainInformation DomainBeforeSaving => _domainBeforeSave;

        /// <summary>
        /// Update the contained domain.
        /// </summary>
        internal void Update(VGDomainInformation domain)
        {
            // Update replaces both the origin and the working copy. Any unsaved change made
            // through the setters is dropped, so call it only after a save or reload has produced
            // the new information.
            _domainOrigin = domain;
            // The working copy is cloned from the origin so that every setter on this object edits
            // only the copy. The origin keeps the values last handed in until the next call to
            // Update.
            this._domainBeforeSave = (VGDomainInformation)_domainOrigin.Clone();
        }

        /// <summary>
        /// Gets the ID of this domain.
        /// </summary>
        public Guid Id
        {
            get
            {
                // The id comes from the working copy. It has no setter here, so it stays as cloned
                // from the origin.
                return _domainBeforeSave.Id;
            }
        }


        /// <summary>
        /// Gets or sets this domain's name.
        /// </summary>
        public string Name
        {
            get
            {
                return _domainBeforeSave.Name;
            }

            // Only the working copy changes. DomainOrigin keeps the earlier name until Update is
            // called again.
            set { _domainBeforeSave.Name = value; }
        }




        /// <summary>
        /// Gets this domain's servers list.
        /// </summary>
        public List<string> Servers
        {
            get
            {
                // The list itself is returned, so adding or removing servers through it changes
                // the working copy directly, with no setter involved.
                return _domainBeforeSave.Servers;
            }
        }

        /// <summary>
        /// Gets this domain's Active directory servers list.
        /// </summary>
        public List<string> ActiveDirectoryServers
        {
            get
            {
                // As with Servers, edits to the returned list go straight into the working copy.
                return _domainBeforeSave.ActiveDirectoryServers;
            }
        }

        /// <summary>
        /// Gets or sets the ClientId for this domain (ONLY ENTRA ID SUPPORTED)
        /// </summary>
        public string ClientId
        {
            get
            {
                // For a non-Entra domain the getter only traces and returns null instead of
                // throwing. Callers can therefore read ClientId on any domain type, but must
                // handle null.
                if (_domainBeforeSave.DomainType != VGDomainType.EntraID)
                {
                    VGTrace.WriteVerbose("Could not support client for domain type: " + _domainBeforeSave.DomainType.ToString(), this.ClassName, "ClientId");
                    return null;
                }else if (_domainBeforeSave.DomainTypeInformation is VGEntraInformation){
                    return ((VGEntraInformation)_domainBeforeSave.DomainTypeInformation).ClientId;
                }
                return null;
            }

            set
            {
                if (_domainBeforeSave.DomainType != VGDomainType.EntraID)
                {
                    // Unlike the getter, the setter throws for a non-Entra domain, so a read
                    // followed by a write does not behave the same way on every domain type.
                    throw new VGInvalidOperationException("Could not support client for domain type: " + _domainBeforeSave.DomainType.ToString());
                }
                else
                {
                    ((VGEntraInformation)_domainBeforeSave.DomainTypeInformation).ClientId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the TenantId for this domain (ONLY ENTRA ID SUPPORTED)
        /// </summary>
        public string TenantId
        {
            get
            {
                // This is the same rule as ClientId: a non-Entra domain gives a verbose trace and
                // a null tenant.
                if (_domainBeforeSave.DomainType != VGDomainType.EntraID)
                {
                    VGTrace.WriteVerbose("Could not support tenant for domain type: " + _domainBeforeSave.DomainType.ToString(), this.ClassName, "TenantId");
                    return null;
                }
                else if (_domainBeforeSave.DomainTypeInformation is VGEntraInformation)
                {
                    return ((VGEntraInformation)_domainBeforeSave.DomainTypeInformation).TenantId;
                }
                return null;
            }

            set
            {
                if (_domainBeforeSave.DomainType != VGDomainType.EntraID)
                {
                    // Writing a tenant on a non-Entra domain is rejected with
                    // VGInvalidOperationException, while reading it only returns null.
                    throw new VGInvalidOperationException("Could not support tenant for domain type: " + _domainBeforeSave.DomainType.ToString());
                }
                else
                {
                    ((VGEntraInformation)_domainBeforeSave.DomainTypeInformation).TenantId = value;
                }
            }
        }

        /// <summary>
        /// Gets the type of the domain.
        /// </summary>
        /// <value>The type of the domain.</value>
        public VGDomainType DomainType
        {
            get
            {
                return _domainBeforeSave.DomainType;
            }
        }

        /// <summary>
        /// Gets the domain information, depending of the domain type.
        /// </summary>
        /// <value>The domain information.</value>
        public VGIDomainTypeInformation DomainTypeInformation
        {
            get
            {
                // This returns the type-specific object held by the working copy. Changes made
                // through it also stay pending in the copy.
                return _domainBeforeSave.DomainTypeInformation;
            }
        }

        /// <summary>
        /// Gets or sets a value for determining if SSL protocol is used for
        /// communcating with the directory specified in Domain object.
        /// </summary>
        public bool UseSSL
        {
            get
            {
                return _domainBeforeSave.UseSSL;
            }
            set
            {
                _domainBeforeSave.UseSSL = value;
            }
        }
        /// <summary>
        /// Gets or Sets the Username to access the domain.
        /// </summary>
        public string UserName
        {
            get
            {
                return _domainBeforeSave.UserName;
            }
            set
            {
                _domainBeforeSave.UserName = value;
            }
        }
        /// <summary>
        /// Gets or Sets the Password to access the domain.
        /// </summary>
        public string Password
        {
            get
            {
                return _domainBeforeSave.Password;
            }
            set
            {
                // The password is held as given in the working copy. This class does no
                // transformation on it.
                _domainBeforeSave.Password = value;
            }
        }
        /// <summary>
        /// Gets a value indicating the Date of the Last Modification of the VGDomain inside visualGuard.
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                // This reads the working copy, which was cloned from the origin, so it reflects
                // the value from the last Update.
                return this.DomainBeforeSaving.LastModification;
            }
        }

        /// <summary>
        /// Gets a value indicating the Date of the Last Modification of the VGDomain inside visualGuard.
        /// <remarks>This datetime is formatted as Local Time.</remarks>
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // The stored value is passed through the runtime cache's GetLocalTime for display.
                // LastModification returns it unconverted.
                return _domainInstance.Runtime.Cache.GetLocalTime(this.LastModification);
            }
        }

        #region VGIMembershipObject Membres

        string VGIMembershipObject.Id
        {
            // The membership interface exposes the id as a string, built from the Guid's default
            // ToString format.
            get { return this.Id.ToString(); }
        }

        #endregion

        /// <summary>
        /// Gets  or sets what to do when a new user is found on this domain.
        /// </summary>
        public VGDomainActionCreation ActionWhileUserCreation
        {
            get
            {
                // The action for newly found users is stored in the working copy's synchronization
                // preferences, not on the domain information itself.
                return _domainBeforeSave.SynchroPrefs.ActionWhileCreation;
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.ActionWhileCreation = value;
            }
        }


        /// <summary>
        /// Gets  or sets what to do when a user is not found on this domain anymore.
        /// </summary>
        public VGDomainActionDeletion ActionWhileUserDeletion
        {
            get
            {
                // The action for users no longer found is kept in the same preference set as the
                // other synchronization actions.
                return _domainBeforeSave.SynchroPrefs.ActionWhileDeletion;
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.ActionWhileDeletion = value;
            }
        }

        /// <summary>
        /// Gets or sets what to do when the LockUnlock user flag changes on this domain.
        /// </summary>
        public VGDomainActionLockUnlock ActionWhileUserLockUnlock
        {
            get
            {
                // This sets how a lock or unlock change on the domain is applied, held in the
                // working copy's preferences.
                return _domainBeforeSave.SynchroPrefs.ActionWhileLockUnlock;
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.ActionWhileLockUnlock = value;
            }
        }

        /// <summary>
        /// Gets or sets what to do when password user changes on this domain.
        /// </summary>
        public VGDomainActionChangePassword ActionWhileUserChangePassword
        {
            get
            {
                // This sets how a password change on the domain is applied, held in the working
                // copy's preferences.
                return _domainBeforeSave.SynchroPrefs.ActionWhileChangePassword;
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.ActionWhileChangePassword = value;
            }
        }

        /// <summary>
        /// Gets or sets how DisplayName property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro DisplayNameSynchronizationType
        {
            get
            {
                // Each per-field synchronization property is a keyed lookup into SynchroPrefs.
                // This one uses the DISPLAYNAME key; the properties below follow the same pattern
                // with their own keys.
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.DISPLAYNAME);
            }
            set
            {
                // Setting a value stores it under its field key in the working copy, so it stays
                // pending like every other edit.
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.DISPLAYNAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how Email property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro EmailSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.EMAILADDRESS);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.EMAILADDRESS, value);
            }
        }

        /// <summary>
        /// Gets or sets how Description property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro DescriptionSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.DESCRIPTION);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.DESCRIPTION, value);
            }
        }

        /// <summary>
        /// Gets or sets how Name propertie is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro NameSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.NAME);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.NAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how FirstName property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro FirstNameSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.FIRSTNAME);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.FIRSTNAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how LastName propertie is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro LastNameSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.LASTNAME);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.LASTNAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how MiddleName propertie is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro MiddleNameSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.MIDDLENAME);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.MIDDLENAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how Title property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro TitleSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.TITLE);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.TITLE, value);
            }
        }

        /// <summary>
        /// Gets or sets how UserName property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro UserNameSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.USERNAME);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.USERNAME, value);
            }
        }

        /// <summary>
        /// Gets or sets how Country property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro CountrySynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.COUNTRY);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.COUNTRY, value);
            }
        }

        /// <summary>
        /// Gets or sets how City property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro CitySynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.CITY);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.CITY, value);
            }
        }

        /// <summary>
        /// Gets or sets how MobilePhone property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro MobileSynchronizationType
        {
            get
            {
                // This property is named Mobile but reads the MOBILE key.
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.MOBILE);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.MOBILE, value);
            }
        }

        /// <summary>
        /// Gets or sets how FaxPhone property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro FaxSynchronizationType
        {
            get
            {
                // This property is named Fax but reads the FAX key.
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.FAX);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.FAX, value);
            }
        }


        /// <summary>
        /// Gets or sets how HomePhone property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro HomePhoneSynchronizationType
        {
            get
            {
                // This property reads the HOME_PHONE key.
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.HOME_PHONE);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.HOME_PHONE, value);
            }
        }

        /// <summary>
        /// Gets or sets how Company property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro CompanySynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.COMPANY);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.COMPANY, value);
            }
        }

        /// <summary>
        /// Gets or sets how Department property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro DepartmentSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.DEPARTMENT);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.DEPARTMENT, value);
            }
        }

        /// <summary>
        /// Gets or sets how Manager property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro ManagerSynchronizationType
        {
            get
            {
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.MANAGER);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.MANAGER, value);
            }
        }

        /// <summary>
        /// Gets or sets how ZipPostalCode property is synchronized with the provider.
        /// </summary>
        public VGDomainSynchro ZipPostalCodeSynchronizationType
        {
            get
            {
                // This property reads the ZIP_POSTALCODE key.
                return _domainBeforeSave.SynchroPrefs.GetSynchroType(VGDomainUserProperties.ZIP_POSTALCODE);
            }
            set
            {
                _domainBeforeSave.SynchroPrefs.SetSynchroType(VGDomainUserProperties.ZIP_POSTALCODE, value);
            }
        }

    }
}

using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
   /// <summary>
   /// Represents a repository.
   /// </summary>
   public sealed class VGRepository : VGIMembershipObject, VGIDocumentationMembershipObject
   {
      #region Members

      VGIRepositoryInformation _repositoryOrigin;
      VGIRepositoryInformation _repositoryBeforeSaving;
      VGSecurityRuntime __runtime;

      #endregion

      /// <summary>
      /// The repository information as loaded, left unchanged by the setters of this class.
      /// </summary>
      internal VGIRepositoryInformation RepositoryOrigin
      {
         get { return _repositoryOrigin; }
      }

      /// <summary>
      /// The working copy that every public property of this class reads and writes.
      /// </summary>
      internal VGIRepositoryInformation RepositoryBeforeSaving
      {
         get { return _repositoryBeforeSaving; }
      }

      internal VGSecurityRuntime Runtime
      {
         get { return __runtime; }
      }

      internal VGRepository(VGSecurityRuntime runtime, 
                            VGIRepositoryInformation repository)
      {
         System.Diagnostics.Debug.Assert(repository != null,
                                         "The repository is null");
         _repositoryOrigin = repository;
         // Every property reads and writes this clone, so edits never touch the origin until the
         // repository is saved; the origin keeps the values as loaded.
         _repositoryBeforeSaving = (VGIRepositoryInformation)repository.Clone();
         __runtime = runtime;
      }

      #region VGRuntime class methods

      /// <summary>
      /// Gets the repository instance of the given runtime.
      /// </summary>
      /// <param name="runtime">The security runtime.</param>
      public static VGRepositoryInstance CreateInstance(VGSecurityRuntime runtime)
      {
         VGArgumentValidation.CheckForNullReference(runtime, "runtime");
         return runtime.Repository;
      }
      #endregion

      #region properties
      /// <summary>
      /// Gets the GUID that identifies the repository.
      /// </summary>
      public Guid Id
      {
         get 
         { 
            return _repositoryBeforeSaving.Id;
         }
      }

      /// <summary>
      /// Whether to ensure email uniqueness for a repository
      /// </summary>
      public bool RequiresUniqueEmail
      {
         get { return _repositoryBeforeSaving.PasswordPolicy.RequiresUniqueEmail; }
         set { _repositoryBeforeSaving.PasswordPolicy.RequiresUniqueEmail = value; }
      }

      /// <summary>
      /// gets a computer ID of this machine or create one
      /// </summary>
      public Guid ComputerId
      {
         // Lookup order: the store's own identifier, then the runtime cache, then a fresh read
         // from the store whose identifier is written back to the cache so later calls stop there.
         get
         {
            // Both checks are needed: the store information may be null, and an empty identifier
            // counts as not set.
            if (_repositoryBeforeSaving.RepositoryStoreInfo != null)
               if (_repositoryBeforeSaving.RepositoryStoreInfo.UniqueIdentifier != Guid.Empty)
                  return _repositoryBeforeSaving.RepositoryStoreInfo.UniqueIdentifier;

            if (this.Runtime.Cache.ComputerId != Guid.Empty)
               return this.Runtime.Cache.ComputerId;
            VGRepositoryStoreInformation repStore = this.Runtime.Repository.GetRepositoryStoreInformation();
            this.Runtime.Cache.ComputerId = repStore.UniqueIdentifier;
            return repStore.UniqueIdentifier;
         }
      }

      /// <summary>
      /// Gets the repository migration code.
      /// </summary>
      public string MigrationCode
      {
         get 
         {
            // Callers that cannot update the repository get a fixed message string instead of the
            // code, so the returned value is only the migration code when this check passes.
            if(!__runtime.Administration.CanUpdateRepository())
            {
               return "You can not watch this value";
            }
            return _repositoryBeforeSaving.MigrationCode;
         }

         set
         {
            
               // Without update rights the assignment is silently ignored and no exception is
               // thrown.
               if(__runtime.Administration.CanUpdateRepository())
               {
                  VGArgumentValidation.CheckForNullReference(value, "value");

                  // The length check with 4 runs only after the null check, since it reads the
                  // value.
                  VGArgumentValidation.CheckForLength(value, 4, "value");

                  _repositoryBeforeSaving.MigrationCode = value;
               }
         }
      }

      /// <summary>
      /// Gets a value indicating whether the rename is allowed for user
      /// </summary>
      public bool AllowToRenameUser
      {
         get { return _repositoryBeforeSaving.AllowsToRenameUser; }
      }

      /// <summary>
      /// Whether use update method to update or not
      /// </summary>
      public bool UseUpdateMethod
      {
         get { return _repositoryBeforeSaving.UseUpdateMethod; }
         set { _repositoryBeforeSaving.UseUpdateMethod = value; }
      }

      /// <summary>
      /// Time when the repository was last modified.
      /// </summary>
      public DateTime LastModification
      {
         get
         {
            return _repositoryBeforeSaving.TimeStamp;
         }
      }

      /// <summary>
      /// Time when the repository was last modified with local time.
      /// </summary>
      public DateTime LastModificationLT
      {
         get { return __runtime.Cache.GetLocalTime(LastModification); }
      }

      /// <summary>
      /// Gets the type of the current license.
      /// </summary>
      public VGLicenseType LicenseType
      {
         get
         {
            // The license type is evaluated against the current local time, so the result can
            // change between calls.
            return Runtime.Licence.LicenseType(DateTime.Now);
         }
      }

      /// <summary>
      /// Gets the maximum number of users for this license.
      /// </summary>
      public int LicenseMaxUsers
      {
         get 
         { 
            return __runtime.Administration.AdministrationInternal.GetLicense().MaxUsers(DateTime.Now);
         }
      }

      /// <summary>
      /// Gets the expiration date of current license.
      /// </summary>
      public DateTime LicenseExpirationDate
      {
         get 
         { 
            return _repositoryBeforeSaving.License.EndOfLicense;
         }
      }

      /// <summary>
      /// Whether to requires question and answer or not
      /// </summary>
      public bool RequiresQuestionAndAnswer
      {
         get { return _repositoryBeforeSaving.PasswordPolicy.RequiresQuestionAndAnswer; }
         set { _repositoryBeforeSaving.PasswordPolicy.RequiresQuestionAndAnswer = value; }
      }

      /// <summary>
      /// Whether to allow password reset or not
      /// </summary>
      public bool EnablePasswordReset
      {
         get { return _repositoryBeforeSaving.PasswordPolicy.EnablePasswordReset; }
         set { _repositoryBeforeSaving.PasswordPolicy.EnablePasswordReset = value; }
      }

      /// <summary>
      /// Gets or sets the name of the repository.
      /// </summary>
      public string RepositoryName
      {
         get
         {
            return _repositoryBeforeSaving.Name;
         }

         set
         {
            // Assigning the same name is a no-op, so the working copy is only written on a real
            // change.
            if (value == _repositoryBeforeSaving.Name)
               return;
            _repositoryBeforeSaving.Name = value;
         }
      }

      /// <summary>
      /// Gets or sets the SupportedAuthenticationModes of the repository.
      /// </summary>
      public VGAuthenticationMode SupportedAuthenticationModes
      {
         get
         {
            return _repositoryBeforeSaving.SupportedAuthenticationModes;
         }

         set
         {
            _repositoryBeforeSaving.SupportedAuthenticationModes = value;
         }
      }

      /// <summary>
      /// enables the log for this repository
      /// </summary>
      public bool LogEnabled
      {
         get { return _repositoryBeforeSaving.LogEnabled; }
         set { _repositoryBeforeSaving.LogEnabled = value; }
      }

      /// <summary>
      /// Gets the type of the repository.
      /// </summary>
      public VGRepositoryType RepositoryType
      {
         // The configuration file is read again on every access; the result is not cached.
         get
         {
            // The resolver is cleared on both the document and the reader so no external entities
            // or DTDs are fetched while the configuration file is parsed.
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            using (XmlTextReader reader = new XmlTextReader(__runtime.ConfigurationFile))
            {
               XmlNode includeTypeNode = null;

               reader.XmlResolver = null;
               reader.WhitespaceHandling = WhitespaceHandling.None;
               VGRepositoryType repoType = VGRepositoryType.Nothing;

               // search for configuration node
               while (reader.Read())
               {
                  // Only the first includeType element is looked at; the loop stops after it
                  // whether or not its name matched.
                  if (reader.Name.Equals("includeType"))
                  {
                     //get the configuration file as an xml node.
                     document.PreserveWhitespace = false;
                     includeTypeNode = document.ReadNode(reader);

                     // An unknown name leaves the type as Nothing; a missing name attribute makes
                     // GetNamedItem return null and the Value access throw.
                     switch (includeTypeNode.Attributes.GetNamedItem("name").Value)
                     {
                        case "VGSQLServerRepositoryData":
                           repoType = VGRepositoryType.SqlServer;
                           break;
                        case "VGOracleRepositoryData":
                           repoType = VGRepositoryType.Oracle;
                           break;
                        case "VGFileRepositoryData":
                           repoType = VGRepositoryType.File;
                           break;
                     }

                     // the node was found: break
                     break;
                  }
               }

               // Nothing is returned when no includeType element exists in the file.
               return repoType;
            }
         }
      }

      /// <summary>
      /// Create a new request license
      /// </summary>
      public VGLicenseRequestInfo CreateNewLicenseRequest(string email, string name, string lastname, string company, string phoneNumber,
                                                          string state, string additionnalInfo, int numberOfUser)
      {
         // The requested user count is wrapped before being passed on; the culture sent is the
         // current UI culture of the calling thread.
         var userW = new VGLicenseRequestInfo.RequestedNumberOfUser(numberOfUser);
         return new VGLicenseRequestInfo(Id, email, name, lastname, company, phoneNumber, CultureInfo.CurrentUICulture,
                                         state, additionnalInfo, userW, _repositoryBeforeSaving.SerialNumber, RepositoryName);
      }

      /// <summary>
      /// Holds the last license request, stored as serialized bytes in the working copy.
      /// </summary>
      public VGLicenseRequestInfo LicenseRequestInfo
      {
         get
         {
            VGLicenseRequestInfo request = null;
            // Any failure while reading, including no stored bytes or bytes that do not
            // deserialize, makes the getter return null instead of throwing.
            try
            {
               using (var reqStream = new MemoryStream(_repositoryBeforeSaving.LicenseRequestInfo))
                  request = VGSerializationHelper.Internal.Deserialize<VGLicenseRequestInfo>(reqStream, false);

               // different repository: not valid and updates if possible
               if (request.RepositoryId != Id)
               {
                  request = new VGLicenseRequestInfo(Id, request.Email, request.Name, request.LastName, request.Company,
                                                     request.PhoneNumber, request.Country, request.State, string.Empty,
                                                     request.NumberOfUser, RepositoryBeforeSaving.SerialNumber, RepositoryName);
                  // not sended after updating
                  request.Status = VGLicenseRequestInfo.RequestStatus.NotSended;
               }
            }
            catch
            {
               request = null;
            }
            return request;
         }
         set
         {
            var request = value;
            // Serialization throws for invalid values, and nothing is stored unless it succeeds.
            using (var reqStream = new MemoryStream())
            {
               VGSerializationHelper.Internal.Serialize(reqStream, request, false);
               _repositoryBeforeSaving.LicenseRequestInfo = reqStream.ToArray();
            }
         }
      }

      /// <summary>
      /// Specifies how many time a token is valid
      /// </summary>
      public TimeSpan TokenDuration
      {
         get { return RepositoryBeforeSaving.TokenDuration; }
         set
         {
            // Durations below two minutes are rejected; exactly two minutes is accepted.
            if (value < TimeSpan.FromMinutes(2))
               throw new InvalidOperationException("The vgToken duration can not less 2 minutes");
            RepositoryBeforeSaving.TokenDuration = value;
         }
      }

      #endregion
      #region obsoletes methods
      /// <summary>
      /// Gets a collection containing all the applications in this repository.
      /// </summary>
      /// <returns>The collection of applications.</returns>
      [Obsolete("Use [VGRuntime].Application.GetAllApplications() method")]
        public static VGApplicationCollection GetAllApplications()
        {
            return VGSecurityManager.Runtime.Repository.GetAllApplications();
      }

      [Obsolete("Use [VGRuntime].Application.GetApplication(Guid application) method")]
      public static VGApplication GetApplication(Guid application)
      {
         return VGSecurityManager.Runtime.Repository.GetApplication(application);
      }

      [Obsolete("Use ...", true)]
      public static VGRepository GetRepository(string RepositoryName)
      {
         // Always throws; the Obsolete attribute marked as an error also stops calls to this
         // method from compiling.
         throw new InvalidOperationException("This method is not supported in version 4");
      }

      /// <summary>
      /// This returns the minimum version of vgSecurityRuntime supported
      /// by this repository
      /// </summary>
      public Version MinimumSupportedRuntimeVersion
      {
         get { return RepositoryBeforeSaving.MinimumSupportedRuntimeVersion; }
      }

      /// <summary>
      /// This method is used to add a License in repository
      /// </summary>
      /// <param name="license">The License</param>
      public void SetLicence(VGLicense license)
      {
         VGArgumentValidation.CheckForNullReference(license, "license");
         // A serial number listed as uninstalled cannot be set again; both sides are normalized
         // and compared case-insensitively, so formatting differences do not get past the check.
         foreach (var sn in _repositoryBeforeSaving.UninstalledSerialNumbers)
         {
            if (VGLicenseManager.Normalize(license.SerialNumber).
                  Equals(VGLicenseManager.Normalize(sn), StringComparison.InvariantCultureIgnoreCase))
            {
               throw new VGInvalidOperationException("This licence using before on this repository");
            }
         }
         // The serial number is written in two places, the license and the repository itself, and
         // both are needed because the license request reads the repository one.
         _repositoryBeforeSaving.License.SerialNumber = license.SerialNumber;
         _repositoryBeforeSaving.SerialNumber = license.SerialNumber;
      }

      /// <summary>
      /// Goes through the global runtime rather than the one this instance was created with.
      /// </summary>
      public static VGRepositoryStatus UpdateRepository(VGRepository repository)
      {
         return VGSecurityManager.Runtime.Repository.UpdateRepository(repository);
      }
      #endregion

      #region VGIMembershipObject Members

      /// <summary>
      /// The explicit interface member exposes the GUID as a string in the default Guid format.
      /// </summary>
      string VGIMembershipObject.Id
      {
         get { return Id.ToString(); }
      }
      /// <summary>
      /// Get or set display properties for a group; this is used on logon
      /// </summary>
      public VGGroupFriendlyInfo GroupDisplayInfo
      {
         get { return RepositoryBeforeSaving.GroupDisplayInfo; }
         set
         {
            RepositoryBeforeSaving.GroupDisplayInfo = value;
         }
      }

      #endregion

      #region properties fondary

      /// <summary>
      /// No lower bound is enforced here, unlike TokenDuration.
      /// </summary>
      public TimeSpan CacheDuration
      {
         get { return RepositoryBeforeSaving.CacheDuration; }
         set { RepositoryBeforeSaving.CacheDuration = value; }
      }

      /// <summary>
      /// Gets or sets a value indicating whether attach multiple profile allowed or not.
      /// </summary>
      public bool IsAllowedMultiUserProfile
      {
         get { return RepositoryBeforeSaving.IsAllowedMultiUserProfile; }
         set { RepositoryBeforeSaving.IsAllowedMultiUserProfile = value; }
      }

      /// <summary>
      /// Gets or sets WorkFlow user credentials
      /// </summary>
      public VGWorkFlowUserInfo WorkFlowImpersonatedUserInfo
      {
         get { return RepositoryBeforeSaving.WorkFlowUser; }
         set { RepositoryBeforeSaving.WorkFlowUser = value; }
      }

      /// <summary>
      /// Gets or sets IS user credentials
      /// </summary>
      public VGIdentityServerImpersonatedUserInfo IdentityServerImpersonatedUserInfo
      {
         get { return RepositoryBeforeSaving.IdentityServerUser; }
         set { RepositoryBeforeSaving.IdentityServerUser = value; }
      }

      #endregion
   }
}

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Common
{
	/// <summary>
	/// Defines the types by which the <see cref="VGDataProvider.GetPrincipals"/> result should be sorted.
	/// </summary>
	public enum VGPrincipalSortByColumnType
	{
		/// <summary>
		/// The user repository tags.
		/// </summary>
		Tags,
		/// <summary>
		/// The user first names.
		/// </summary>
		FirstName,
		/// <summary>
		/// The user last names.
		/// </summary>
		LastName,
		/// <summary>
		/// The user login names.
		/// </summary>
		UserName,
		/// <summary>
		/// The user email addresses.
		/// </summary>
		Email,
		/// <summary>
		/// The user authentication modes.
		/// </summary>
		AuthenticationMode,
		/// <summary>
		/// The user isApproved properties.
		/// </summary>
		IsApproved,
		/// <summary>
		/// The user isLockedOut properties.
		/// </summary>
		IsLockedOut,
		/// <summary>
		/// The user creation dates.
		/// </summary>
		CreationDate,
		/// <summary>
		/// The user last modification dates.
		/// </summary>
		LastModificationDate,
		/// <summary>Display name (directories).</summary>
		Name,
		DisplayName,
		/// <summary>Logon name (directories).</summary>
		LoginName,
		Company,
		UserId,
		// file repository (006): last activity and last logon dates of the identity claims
		ActiveDate,
		LastLogonDate
	}

	/// <summary>
	/// Provide detailed information about a repository
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Never)]					
	[Serializable]
	internal sealed class VGRepositoryInfo : ISerializable, VGIRepositoryInformation, VGINamedInformation, VGIInformation, ICloneable
	{
		/// <summary>
		/// The license is rebuilt on demand from the serial number and ids, so it is never
		/// serialized.
		/// </summary>
		[NonSerialized]
		private Talmerex.VisualGuard.Security.Repository.License.VGLicense license;

		private const string MigrationCodeDefault = "0000";

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the VGRepositoryInfo class.
		/// </summary>
		/// <param name="name">The repository name.</param>
		/// <param name="storeInfo">The repository store information.</param>
		/// <param name="supportedModes">The authentication modes supported by this repository.</param>
		/// <returns>A new repository information object.</returns>
		public VGRepositoryInfo (string name, VGRepositoryStoreInfo storeInfo, VGAuthenticationMode supportedModes)
		{
			// A new repository gets a fresh id. An empty originalId marks it as not being a
			// deployed copy.
			this.id = Guid.NewGuid ();
			this.name = name;
			this.supportedModes = supportedModes;
			this.minimumSupportedVersion = VGProductInformation.MinimumRuntimeVersion;
			this.repositoryVersion = VGProductInformation.VersionForNewRepository;
			this.originalId = Guid.Empty;
			this.creationDate = DateTime.UtcNow;
			this.useUpdateMethod = true;
			this.vgGroupFriendlyInfo = new VGGroupFriendlyInfo ();
			this.workFlowData = new VGWorkFlowDataInformation ();
			this._vgRepositoryUniqueIdentifierInfo = storeInfo;
			this._mfaLicense = new VGMFALicense ();
		}
		#endregion

		#region Serialization

		/// <summary>
		/// Constructor used for deserialization
		/// </summary>
		/// <param name="info">the needed data to construct an object</param>
		private VGRepositoryInfo(SerializationInfo info, StreamingContext context)
		{
			// Every key is optional because older serialized repositories may lack fields. Missing
			// keys either keep the field initializer or get an explicit default below.
			_serializationValues = new VGSerializationVersionning (info);

			// deserialization
			if (_serializationValues.ContainsKey ("id"))
			{
				id = _serializationValues.GetValue<Guid> ("id");
			}
			else
			{
				id = Guid.NewGuid();
			}

			if (_serializationValues.ContainsKey ("name"))
			{
				name = _serializationValues.GetValue<string> ("name");
			}
			else
			{
				name = "New Repository";
			}

			if (_serializationValues.ContainsKey ("passwordPolicy"))
			{
				passwordPolicy = _serializationValues.GetValue<VGPasswordPolicyData> ("passwordPolicy");
			}

			if (_serializationValues.ContainsKey ("serialNumber"))
			{
				serialNumber = _serializationValues.GetValue<string> ("serialNumber");
			}

			if (_serializationValues.ContainsKey ("uninstalledSerialNumbers"))
			{
				uninstalledSerialNumbers = _serializationValues.GetValue<string[]> ("uninstalledSerialNumbers");
			}

			if (_serializationValues.ContainsKey ("supportedModes"))
			{
				supportedModes = _serializationValues.GetValue<VGAuthenticationMode> ("supportedModes");
			}
			else
			{
				supportedModes = VGAuthenticationMode.VisualGuard;
			}

			// Payloads with no repositoryVersion key are treated as having the version a new
			// repository gets.
			Version repositoryVersion105 = VGProductInformation.VersionForNewRepository;

			if (_serializationValues.ContainsKey ("minimumSupportedVersion"))
			{
				minimumSupportedVersion = _serializationValues.GetValue<Version> ("minimumSupportedVersion");
			}

			// An explicitly stored null minimum version is replaced as well, so CheckVersion never
			// compares against null.
			if (this.minimumSupportedVersion == null)
				this.minimumSupportedVersion = VGProductInformation.MinimumRuntimeVersion;

			if (_serializationValues.ContainsKey ("licenseRequestInfo"))
			{
				licenseRequestInfo = _serializationValues.GetValue<byte[]> ("licenseRequestInfo");
			}
			else
			{
				licenseRequestInfo = null;
			}

			if (_serializationValues.ContainsKey ("repositoryVersion"))
			{
				repositoryVersion = _serializationValues.GetValue<Version> ("repositoryVersion");
			}
			else
			{
				repositoryVersion = repositoryVersion105;
			}

			if (_serializationValues.ContainsKey ("useUpdateMethod"))
			{
				useUpdateMethod = _serializationValues.GetValue<bool> ("useUpdateMethod");
			}

			if (_serializationValues.ContainsKey ("allowsToRenameUser"))
			{
				allowsToRenameUser = _serializationValues.GetValue<bool> ("allowsToRenameUser");
			}

			if (_serializationValues.ContainsKey ("originalId"))
			{
				originalId = _serializationValues.GetValue<Guid> ("originalId");
			}
			else
			{
				originalId = Guid.Empty;
			}

			try
			{
				// The creation date is written as UTC ticks. A missing or unreadable value falls
				// back to DateTime.MinValue instead of failing the whole load.
				creationDate = VGSerializationHelper.GetDateTime (info, "creationDate");
			}
			catch (Exception)
			{
				creationDate = DateTime.MinValue;
			}

			if (_serializationValues.ContainsKey ("logEnabled"))
			{
				logEnabled = _serializationValues.GetValue<bool> ("logEnabled");
			}
			else
			{
				logEnabled = true;
			}

			// "_e_0" is the key for the custom event description list. Writer and reader must keep
			// this exact name.
			if (_serializationValues.ContainsKey ("_e_0"))
			{
				eventDescriptionList = _serializationValues.GetValue<string> ("_e_0");
			}

			if (_serializationValues.ContainsKey ("MigrationCode"))
			{
				migrationCode = _serializationValues.GetValue<string> ("MigrationCode");
			}
			else
			{
				migrationCode = MigrationCodeDefault;
			}

			if (_serializationValues.ContainsKey ("TokenDuration"))
			{
				tokenDuration = _serializationValues.GetValue<TimeSpan> ("TokenDuration");
			}

			if (_serializationValues.ContainsKey ("TimeStamp"))
			{
				timeStamp = _serializationValues.GetValue<DateTime> ("TimeStamp");
			}

			if (_serializationValues.ContainsKey ("GroupFriendlyInfo"))
			{
				vgGroupFriendlyInfo = _serializationValues.GetValue<VGGroupFriendlyInfo> ("GroupFriendlyInfo");
			}
			else
			{
				vgGroupFriendlyInfo = new VGGroupFriendlyInfo ();
			}

			if (_serializationValues.ContainsKey ("WorkFlowData"))
			{
				workFlowData = _serializationValues.GetValue<VGWorkFlowDataInformation> ("WorkFlowData");
			}
			else
			{
				workFlowData = new VGWorkFlowDataInformation ();
			}

			if (_serializationValues.ContainsKey ("cacheDuration"))
			{
				cacheDuration = _serializationValues.GetValue<TimeSpan> ("cacheDuration");
			}

			if (_serializationValues.ContainsKey ("isAllowedMultiUserProfile"))
			{
				isAllowedMultiUserProfile = _serializationValues.GetValue<bool> ("isAllowedMultiUserProfile");
			}

			if (_serializationValues.ContainsKey ("workFlowImpersonatedUserInformation"))
			{
				workFlowUser = _serializationValues.GetValue<VGWorkFlowUserInfo> ("workFlowImpersonatedUserInformation");
			}

			if (_serializationValues.ContainsKey("identityServerImpersonatedUserInformation"))
			{
				this.vgIdentityServerImpersonatedUser = _serializationValues.GetValue<VGIdentityServerImpersonatedUserInfo>("identityServerImpersonatedUserInformation");
			}

			if (_serializationValues.ContainsKey ("vgRepositoryUniqueIdentifierInfo"))
			{
				this._vgRepositoryUniqueIdentifierInfo = _serializationValues.GetValue<Talmerex.VisualGuard.Security.Repository.VGRepositoryStoreInfo> ("vgRepositoryUniqueIdentifierInfo");
			}
			else
			{
				this._vgRepositoryUniqueIdentifierInfo = null;
			}

			if (_serializationValues.ContainsKey("vgMFALicense"))
			{
				this._mfaLicense = _serializationValues.GetValue<Repository.License.VGMFALicense>("vgMFALicense");
			}

			// The MFA license is never null after loading, even when the key is present but holds
			// null.
			if (this._mfaLicense == null)
			{
				this._mfaLicense = new VGMFALicense();
			}

			// The deserialized rename flag is always overridden here, so a loaded repository
			// starts with renaming disabled.
			AllowsToRenameUser = false;
		}

		[System.Security.SecurityCritical]
		void ISerializable.GetObjectData (SerializationInfo info, StreamingContext context)
		{
			// Values are written into the versioning holder kept from deserialization, so keys it
			// read but this class does not know are written back out as well.
			this._serializationValues.SetValue<Guid> ("id", this.id);
			this._serializationValues.SetValue<string> ("name", this.name);
			this._serializationValues.SetValue<VGPasswordPolicyData> ("passwordPolicy", this.passwordPolicy);
			this._serializationValues.SetValue<string> ("serialNumber", this.serialNumber);
			this._serializationValues.SetValue<string[]> ("uninstalledSerialNumbers", this.uninstalledSerialNumbers);
			this._serializationValues.SetValue<VGAuthenticationMode> ("supportedModes", this.supportedModes);
			this._serializationValues.SetValue<Version> ("minimumSupportedVersion", this.minimumSupportedVersion);
			this._serializationValues.SetValue<Version> ("repositoryVersion", this.repositoryVersion);
			this._serializationValues.SetValue<byte[]> ("licenseRequestInfo", this.licenseRequestInfo);
			this._serializationValues.SetValue<bool> ("useUpdateMethod", this.useUpdateMethod);
			this._serializationValues.SetValue<bool> ("allowsToRenameUser", this.allowsToRenameUser);
			this._serializationValues.SetValue<Guid> ("originalId", this.originalId);
			// The date is stored as UTC ticks to match the reader used in the deserialization
			// constructor.
			this._serializationValues.SetValue<long> ("creationDate", this.creationDate.ToUniversalTime ().Ticks);
			this._serializationValues.SetValue<bool> ("logEnabled", this.logEnabled);
			this._serializationValues.SetValue<string> ("_e_0", this.eventDescriptionList);
			this._serializationValues.SetValue<string> ("MigrationCode", this.migrationCode);
			this._serializationValues.SetValue<TimeSpan> ("TokenDuration", this.tokenDuration);
			this._serializationValues.SetValue<DateTime> ("TimeStamp", this.timeStamp);
			this._serializationValues.SetValue<Repository.VGRepositoryStoreInfo> ("vgRepositoryUniqueIdentifierInfo", this._vgRepositoryUniqueIdentifierInfo);
			this._serializationValues.SetValue<VGGroupFriendlyInfo> ("GroupFriendlyInfo", this.vgGroupFriendlyInfo);
			this._serializationValues.SetValue<VGWorkFlowDataInformation> ("WorkFlowData", this.workFlowData);
			this._serializationValues.SetValue<VGIdentityServerImpersonatedUserInfo>("identityServerImpersonatedUserInformation", this.vgIdentityServerImpersonatedUser);
			this._serializationValues.SetValue<TimeSpan> ("cacheDuration", this.cacheDuration);
			this._serializationValues.SetValue<bool> ("isAllowedMultiUserProfile", this.isAllowedMultiUserProfile);
			this._serializationValues.SetValue<VGWorkFlowUserInfo> ("workFlowImpersonatedUserInformation", this.workFlowUser);
			this._serializationValues.SetValue<VGMFALicense> ("vgMFALicense", this._mfaLicense);

			this._serializationValues.LoadSerializationInfo (info);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get or set the Repository unique ID.
		/// </summary>
		public Guid Id
		{
			get { return id; }
			// The id is fixed once assigned, because licenses and deployed copies are keyed by it.
			set { throw new InvalidOperationException("Unable to change the id of a repository"); }
		}

		/// <summary>
		/// Gets the uniquer ID under which the repository is stored in the runtime.
		/// </summary>
		public string RepositoryId
		{
			get 
			{ 
				// Every repository reports the same constant runtime id, regardless of its Guid.
				return "repository";
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this repository is built-in.
		/// 
		/// S necessary for IVGIdentity, as a repository doesn't know its information.
		/// </summary>
		public bool IsBuiltIn
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Gets or sets the timestamp of the resource.
		/// If a list of resources is reloaded during an update, the timestamp allows to detect
		/// already loaded resources
		/// </summary>
		public DateTime TimeStamp
		{
			get { return timeStamp; }
			set { timeStamp = value; }
		}

		/// <summary>
		/// Gets or set a unique ID that identifies the repository in which authentication and identity data is stored.
		/// </summary>
		public Repository.VGRepositoryStoreInfo RepositoryStoreInfo
		{
			get { return _vgRepositoryUniqueIdentifierInfo;}
			set { _vgRepositoryUniqueIdentifierInfo = value;}
		}

		/// <summary>
		/// Gets or sets the repository name.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the password policy to apply to this repository.
		/// </summary>
		public VGPasswordPolicyData PasswordPolicy
		{
			get
			{
				// Loaded repositories may have no policy, so a default one is created lazily and
				// kept.
				if (passwordPolicy == null)
				{
					passwordPolicy = new VGPasswordPolicyData();
				}
				return passwordPolicy;
			}
			set
			{
				VGArgumentValidation.CheckForNullReference(value, "PasswordPolicy");
				passwordPolicy = value;
			}
		}

		/// <summary>
		/// Gets or sets the repository license serial number.
		/// </summary>
		public string SerialNumber
		{
			get { return serialNumber; }
			set 
			{
				// Setting the same value does nothing. Otherwise the license normalizes or
				// validates the serial, and the stored value is the one the license kept.
				if (serialNumber == value) return;
				License.SerialNumber = value;
				serialNumber = License.SerialNumber;
			}
		}

		/// <summary>
		/// Gets the license.
		/// </summary>
		public VGLicense License
		{
			get
			{
				// The cached license is rebuilt whenever the serial number has changed since it
				// was created. Deployed copies, which have an originalId, build it with their
				// original id and creation date.
				if (license == null || license.SerialNumber != serialNumber)
				{
					Guid guid = Guid.Empty;
					if (this._vgRepositoryUniqueIdentifierInfo != null)
					{
						guid = this._vgRepositoryUniqueIdentifierInfo.UniqueIdentifier;
					}
					if (originalId == Guid.Empty)
					{
						license = new VGLicense(id, guid, serialNumber, DateTime.UtcNow);
					}
					else
					{
						license = new VGLicense(id, guid, serialNumber, originalId, creationDate, DateTime.UtcNow);
					}

					// Each rebuilt license is subscribed so its serial changes flow back into
					// serialNumber.
					license.LicenseChanged += new VGLicenseChangedEventHandler(OnLicenseChanged);
				}
				return license;
			}
		}

		private void OnLicenseChanged(object sender, VGLicenseChangedEventArgs e)
		{
			this.serialNumber = e.License.SerialNumber;
		}

		/// <summary>
		/// Gets the MFA-License
		/// </summary>
		public VGMFALicense MFALicense
		{
			get { return this._mfaLicense; }
			internal set { this._mfaLicense = value; }
		}

		/// <summary>
		/// Gets or sets the authentication modes supported by this repository.
		/// </summary>
		public VGAuthenticationMode SupportedAuthenticationModes
		{
			get { return supportedModes; }
			set { supportedModes = value; }
		}

		/// <summary>
		/// Gets or sets the minimum version of VisualGuard Runtime needed for this repository to run.
		/// </summary>
		public Version MinimumSupportedRuntimeVersion
		{
			get { return minimumSupportedVersion; }
			set 
			{
				// The minimum runtime version may only rise, and it may never exceed the
				// repository version. This keeps minimum <= repository.
				if(value < minimumSupportedVersion)
					throw VGTrace.TraceException(new ArgumentException ("the new minimum repository version cannot be lesser than the current one.", "MinimumSupportedRuntimeVersion"));
				
				if(value > repositoryVersion)
					throw VGTrace.TraceException (new ArgumentException ("the new minimum repository version cannot be greater than the current repository version.", "MinimumSupportedRuntimeVersion"));
		
				minimumSupportedVersion = value; 
			}
		}

		/// <summary>
		/// Gets or sets the repository version number.
		/// </summary>
		public Version RepositoryVersion
		{
			get { return repositoryVersion; }
			set 
			{
				// The repository version may only increase.
				if(value < repositoryVersion)
					throw VGTrace.TraceException(new ArgumentException ("the new repository version cannot be lesser than the current one", "RepositoryVersion"));
				
				repositoryVersion = value; 
			}
		}

		/// <summary>
		/// Checks that the repository version is compatible with the running VisualGuard Runtime.
		/// Throw an transactedException otherwise.
		/// </summary>
		public void CheckVersion()
		{
			if (VGProductInformation.Version < this.MinimumSupportedRuntimeVersion)
				throw VGTrace.TraceExceptionIf(VGTrace.TraceWarning, new VGRepositoryVersionNotSupportedException(SR.ExceptionVersionNotSupportedByRepository (this.minimumSupportedVersion.ToString())));
		}

		///<summary>
		/// returns the repository id of a new repository information object with default repository settings
		///</summary>
		///<returns>the repository id from a new object instance</returns>
		public static string GetRepositoryId()
		{
			// A throwaway instance is built only to read RepositoryId, which is a constant.
			VGRepositoryInfo repository = new VGRepositoryInfo("", null, VGAuthenticationMode.VisualGuard);
			return repository.RepositoryId;
		}

		/// <summary>
		/// Gets or sets the information that will be sent to Talmerex to get the license serial number.
		/// </summary>
		public byte[] LicenseRequestInfo
		{
			get { return licenseRequestInfo; }
			set { licenseRequestInfo = value; }
		}

		#region IGroup Members

		string VGIInformation.NewRepositoryId
		{
			get { return this.RepositoryId; }
		}

		bool VGIInformation.IsRepositoryIdChanged
		{
			get { return false; }
		}

		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether to receives changes on the repository using the Update* methods.
		/// </summary>
		public bool UseUpdateMethod
		{
			get { return useUpdateMethod; }
			set { useUpdateMethod = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to allows changes on users when the users are deployed.
		/// </summary>
		public bool AllowsToRenameUser
		{
			get { return allowsToRenameUser; }
			set { allowsToRenameUser = value; }
		}

		/// <summary>
		/// A deployed copy gets a new id and creation date. originalId links it to the source
		/// repository, or to the source's original repository if the source was itself deployed
		/// with a deployed license.
		/// </summary>
		internal VGRepositoryInfo CreateDeployedRepository()
		{
			VGRepositoryInfo info = new VGRepositoryInfo(this.Name, this._vgRepositoryUniqueIdentifierInfo, this.SupportedAuthenticationModes);
			if (this.passwordPolicy != null)
				info.passwordPolicy = this.passwordPolicy.Clone ();
			info.serialNumber = this.serialNumber;
			info.useUpdateMethod = this.useUpdateMethod;
			info.allowsToRenameUser = this.allowsToRenameUser;
			// Reading License here may rebuild and cache the license on this instance.
			if (originalId != Guid.Empty && this.License.IsDeployedLicense)
			{
				info.originalId = originalId;
			}
			else
			{
				info.originalId = this.id;
			}
			info.logEnabled = this.logEnabled;
			info.minimumSupportedVersion = this.minimumSupportedVersion;
			info.eventDescriptionList = this.eventDescriptionList;
			info.isAllowedMultiUserProfile = this.isAllowedMultiUserProfile;
			// Group display information, workflow user and IdentityServer user are shared by
			// reference, not copied.
			info.vgGroupFriendlyInfo = this.vgGroupFriendlyInfo;
			info.cacheDuration = this.cacheDuration;
			info.tokenDuration = this.tokenDuration;
			info.WorkFlowUser = this.WorkFlowUser;
			info.IdentityServerUser = this.IdentityServerUser;
			return info;
		}

		internal VGRepositoryInfo CreateDeployedRepository(VGIRepositoryInformation initialVersion)
		{
			VGRepositoryInfo info = CreateDeployedRepository();
			// Redeploying over an existing repository keeps that repository's id. It also keeps
			// that repository's real, non-evaluation serial, its original id and its serial
			// history.
			info.id = initialVersion.Id;
			if (initialVersion.SerialNumber != null && initialVersion.SerialNumber.Length != 0 && initialVersion.SerialNumber != VGLicense.EvalSerialNumber)
			{
				info.serialNumber = initialVersion.SerialNumber;
				// The cast assumes every initialVersion passed in is a VGRepositoryInfo; any other
				// implementation throws InvalidCastException.
				info.originalId = ((VGRepositoryInfo)initialVersion).originalId;  //should never fail : this method is called from a VGRepositoryInfo
				info.uninstalledSerialNumbers = initialVersion.UninstalledSerialNumbers;
			}
			if (initialVersion.RepositoryStoreInfo != null)
			{
				info.RepositoryStoreInfo = initialVersion.RepositoryStoreInfo;
			}
			// Licence request bytes are copied so the new repository does not share the array with
			// its source.
			if (initialVersion.LicenseRequestInfo != null)
			{
				info.licenseRequestInfo = new byte[initialVersion.LicenseRequestInfo.Length];
				initialVersion.LicenseRequestInfo.CopyTo (info.licenseRequestInfo, 0);
			}
			else
			{
				if (this.licenseRequestInfo != null)
				{
					info.licenseRequestInfo = new byte[this.LicenseRequestInfo.Length];
					this.LicenseRequestInfo.CopyTo (info.licenseRequestInfo, 0);
				}
			}
			if (initialVersion.WorkFlowUser != null)
			{
				info.WorkFlowUser = initialVersion.WorkFlowUser;
			}
			if (initialVersion.IdentityServerUser != null)
			{
				info.IdentityServerUser = initialVersion.IdentityServerUser;
			}
			info.TimeStamp = initialVersion.TimeStamp;
			return info;
		}

		internal VGRepositoryInfo UpdateDeployedRepository(VGIRepositoryInformation initialVersion)
		{
			VGRepositoryInfo info = CreateDeployedRepository(initialVersion);
			info.TimeStamp = initialVersion.TimeStamp;
			return info;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the authentication log is enabled
		/// </summary>
		public bool LogEnabled
		{
			get { return logEnabled; }
			set { logEnabled = value; }
		}

		/// <summary>
		/// Gets the list of serial numbers used in the past for this repository. 
		/// </summary>
		public string[] UninstalledSerialNumbers
		{
			get
			{
				if (this.uninstalledSerialNumbers == null)
					return new string[0];
				else
				{
					string[] result = new string[this.uninstalledSerialNumbers.Length];
					this.uninstalledSerialNumbers.CopyTo (result, 0);
					return result;
				}
			}
		}

		/// <summary>
		/// Save the current serial number to the history of past serial numbers ( <see cref="UninstalledSerialNumbers"/> ).
		/// </summary>
		public void UninstallSerialNumber()
		{
			// Empty and evaluation serials are not recorded in the history.
			if (this.SerialNumber == null || this.SerialNumber.Length == 0 || this.SerialNumber == VGLicense.EvalSerialNumber)
				return;

			// The history array grows by one on each call. For example, two past serials plus the
			// current one gives an array of length 3.
			string[] newSerialNumbers = new string[this.uninstalledSerialNumbers == null ? 1 : this.uninstalledSerialNumbers.Length + 1];

			if (this.uninstalledSerialNumbers != null)
				this.uninstalledSerialNumbers.CopyTo (newSerialNumbers, 0);
			newSerialNumbers[newSerialNumbers.Length - 1] = SerialNumber;

			this.uninstalledSerialNumbers = newSerialNumbers;
			// Clearing the serial and the cached license makes the next License access rebuild it
			// with no serial.
			this.serialNumber = null;
			//force recomputing
			this.license = null;
		}

		public object DBTimeStamp
		{
			get { return dbTimeStamp; }
			set { dbTimeStamp = value; }
		}

		/// <summary>
		/// Gets or sets the string describing events (login, logout, disconnect) thet must to be logged. 
		/// </summary>
		public string CustomEventDescriptions
		{
			get { return eventDescriptionList; }
			set { eventDescriptionList = value; }
		}

		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public object Clone()
		{
			// Shallow copy: the license, the password policy, the arrays, MFA license and the
			// other reference fields are shared with the original.
			VGRepositoryInfo result = new VGRepositoryInfo(this.name, this._vgRepositoryUniqueIdentifierInfo, this.SupportedAuthenticationModes);

			result.allowsToRenameUser = this.allowsToRenameUser;
			result.creationDate = this.creationDate;
			result.dbTimeStamp = this.dbTimeStamp;
			result.eventDescriptionList = this.eventDescriptionList;
			result.id = this.id;
			// The license keeps its LicenseChanged handler on the original, so serial changes made
			// through the clone's license update the original's serialNumber.
			result.license = this.license;
			result.licenseRequestInfo = this.licenseRequestInfo;
			result.logEnabled = this.logEnabled;
			result.minimumSupportedVersion = this.minimumSupportedVersion;
			result.name = this.name;
			result.originalId = this.originalId;
			result.passwordPolicy = this.passwordPolicy;
			result.repositoryVersion = this.repositoryVersion;
			result.serialNumber = this.serialNumber;
			result.supportedModes = this.supportedModes;
			result.timeStamp = this.timeStamp;
			result.uninstalledSerialNumbers = this.uninstalledSerialNumbers;
			result.unreadValues = this.unreadValues;
			result.useUpdateMethod = this.useUpdateMethod;
			result.migrationCode = this.migrationCode;
			result.tokenDuration = this.tokenDuration;
			result.cacheDuration = this.cacheDuration;
			result.GroupDisplayInfo = this.GroupDisplayInfo;
			result.IsAllowedMultiUserProfile = this.isAllowedMultiUserProfile;
			result.workFlowData = this.WorkFlowData;
			result.workFlowUser = this.workFlowUser;
			result.vgIdentityServerImpersonatedUser = this.vgIdentityServerImpersonatedUser;
			result._mfaLicense = this.MFALicense;

			return result;
		}

		/// <summary>
		/// Gets or sets a value used to trigger Runtime .Net methods
		/// </summary>
		public string MigrationCode
		{
			get { return migrationCode; }
			set { migrationCode = value; }
		}


		/// <summary>
		/// Gets or sets the tokenDuration
		/// </summary>
		public TimeSpan TokenDuration
		{
			get { return tokenDuration; }
			set { tokenDuration = value; }
		}

		/// <summary>
		/// Gets or sets the cache duration
		/// </summary>
		public TimeSpan CacheDuration
		{
			get { return cacheDuration; }
			set { cacheDuration = value; }
		}

		public bool IsAllowedMultiUserProfile
		{
			get { return this.isAllowedMultiUserProfile; }
			set { this.isAllowedMultiUserProfile = value; }
		}

		public VGGroupFriendlyInfo GroupDisplayInfo
		{
			get { return this.vgGroupFriendlyInfo; }
			set {  this.vgGroupFriendlyInfo = value; }
		}

		public VGWorkFlowDataInformation WorkFlowData
		{
			get { return workFlowData; }
			set { workFlowData = value; }
		}

		public VGWorkFlowUserInfo WorkFlowUser
		{
			get { return workFlowUser; }
			set { workFlowUser = value; }
		}

		#endregion

		#region Methods

		#endregion

		#region Variables

		Guid id;
		string name;
		VGPasswordPolicyData passwordPolicy = null;
		string serialNumber;
		string[] uninstalledSerialNumbers;
		VGAuthenticationMode supportedModes;
		Version minimumSupportedVersion; 
		Version repositoryVersion;
		byte[] licenseRequestInfo;
		bool useUpdateMethod;
		bool allowsToRenameUser = false;
		Guid originalId;
		DateTime creationDate;
		bool logEnabled = true;
		string eventDescriptionList;
		object dbTimeStamp;
		string migrationCode = MigrationCodeDefault;
		/// <summary>
		/// Defaults apply to new repositories and to older serialized data without these keys:
		/// 30-minute tokens and a 30-second cache.
		/// </summary>
		TimeSpan tokenDuration = TimeSpan.FromMinutes(30);
		TimeSpan cacheDuration = TimeSpan.FromSeconds(30);
		bool isAllowedMultiUserProfile = false;
		Talmerex.VisualGuard.Security.Repository.VGRepositoryStoreInfo _vgRepositoryUniqueIdentifierInfo;

		VGGroupFriendlyInfo vgGroupFriendlyInfo;
		VGWorkFlowDataInformation workFlowData;

		VGWorkFlowUserInfo workFlowUser = null;
		VGIdentityServerImpersonatedUserInfo vgIdentityServerImpersonatedUser = null;
		/// <summary>
		/// store multi factor Authentication information
		/// </summary>
		VGMFALicense _mfaLicense;
		#endregion


		#region IGroup Members


		public VGIdentityServerImpersonatedUserInfo IdentityServerUser 
		{
			get => vgIdentityServerImpersonatedUser; 
			set => vgIdentityServerImpersonatedUser = value; 
 		}

		#endregion
		#region Impl. Virtuelles
		/// <summary>
		/// TimeStamp of collection date
		/// </summary>
		[NonSerialized]
		private DateTime timeStamp = DateTime.MinValue;

		/// <summary>
		/// Collection that holds unhandled serialized values that don't correspond to defined serialization versionning parameters.
		/// </summary>
		[NonSerialized]
		private VGUnreadSerializedValuesHolder unreadValues;

		/// <summary>
		/// Holds serialized versionning values for bkwd compatibility
		/// </summary>
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

		#endregion
	}
}

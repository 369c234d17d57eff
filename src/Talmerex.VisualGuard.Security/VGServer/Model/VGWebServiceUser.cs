namespace Talmerex.VisualGuard.Security.VGServer.Model
{
	using Talmerex.VisualGuard.Security.App;
	using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
	using Talmerex.VisualGuard.Security.Membership;
	using Talmerex.VisualGuard.Security.Permission;
	using Talmerex.VisualGuard.Security.UserProfile;
	using System;
	using System.Runtime.Serialization;

	#region VGUser

	/// <summary>
	/// Describes a user.
	/// </summary>
	[DataContract(Name = "VGUser")]
	public class VGWebServiceUser : VGIWebServiceObject
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance from the given membership user.
		/// </summary>
		public VGWebServiceUser(VGMembershipUser user)
		{
			// A null user throws NullReferenceException here, before any member is set.
			this.ApplicationId = user.ApplicationId;
			this.AuthenticationMode = user.AuthenticationMode;
			this.Comment = user.Comment;
			this.CreationDate = user.CreationDate;
			// Both the plain and the local-time ("LT") creation dates are carried as the source
			// gives them. Nothing here converts between them.
			this.CreationDateLT = user.CreationDateLT;
			this.Email = user.Email;
			this.EndDate = user.EndDate;
			this.FirstName = user.FirstName;
			// Copied as is. No range check is made here.
			this.GraceLoginRemaining = user.GraceLoginRemaining;
			this.Id = user.Id;
			this.IdentityInformation = user.IdentityInformation;
			this.IsApproved = user.IsApproved;
			this.IsLockedOut = user.IsLockedOut;
			this.IsMemberOfAnotherApplication = user.IsMemberOfAnotherApplication;
			this.IsMemberOfApplication = user.IsMemberOfApplication;
			this.IsPasswordExpired = user.IsPasswordExpired;
			this.LastActivityDate = user.LastActivityDate;
			this.LastLockoutDate = user.LastLockoutDate;
			this.LastLoginDate = user.LastLoginDate;
			this.LastModification = user.LastModification;
			this.LastModificationDate = user.LastModificationDate;
			// The last-modification values come as three separate source fields and are kept
			// separate here too.
			this.LastModificationLT = user.LastModificationLT;
			this.LastName = user.LastName;
			this.LastPasswordChangedDate = user.LastPasswordChangedDate;
			this.MembershipPermission = user.MembershipPermission;
			this.MustChangePasswordAtNextLogon = user.MustChangePasswordAtNextLogon;
			this.Name = user.Name;
			this.PasswordExpirationDate = user.PasswordExpirationDate;
			this.PasswordQuestion = user.PasswordQuestion;
			this.ProfileValues = user.ProfileValues;
			// RepositoryId has only a getter, so it can be set only here in the constructor.
			this.RepositoryId = user.RepositoryId;
			this.StartDate = user.StartDate;
			this.Title = user.Title;
			this.Type = user.Type;
			this.UserName = user.UserName;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets user last password changed date.
		/// </summary>
		DateTime LastPasswordChangedDate { get; set; }

		/// <summary>
		/// Gets date and time of the last modification performed on this user as a local time.
		/// </summary>
		DateTime LastModificationLT { get; set; }

		/// <summary>
		/// Gets date and time of the last modification performed on this user.
		/// </summary>
		DateTime LastModification { get; set; }

		/// <summary>
		/// Gets user last modification date.
		/// </summary>
		DateTime LastModificationDate { get; set; }

		/// <summary>
		/// Gets user last login date.
		/// </summary>
		DateTime LastLoginDate { get; set; }

		/// <summary>
		/// Gets user last lockout date.
		/// </summary>
		DateTime LastLockoutDate { get; set; }

		/// <summary>
		/// Gets user lockout status.
		/// </summary>
		bool IsLockedOut { get; set; }

		/// <summary>
		/// Gets a question to log in the user account.
		/// </summary>
		String PasswordQuestion { get; set; }

		/// <summary>
		/// Gets value indicating if the user has been approved for using an application.
		/// </summary>
		bool IsApproved { get; set; }

		/// <summary>
		/// Gets user title.
		/// </summary>
		String Title { get; set; }

		/// <summary>
		/// Gets user last Name.
		/// </summary>
		String LastName { get; set; }

		/// <summary>
		/// Gets user First Name.
		/// </summary>
		String FirstName { get; set; }

		/// <summary>
		/// Gets user last activity date.
		/// </summary>
		DateTime LastActivityDate { get; set; }

		/// <summary>
		/// Gets the user name of a user.
		/// </summary>
		String UserName { get; set; }

		/// <summary>
		/// Gets end date for the user validity.
		/// </summary>
		DateTime EndDate { get; set; }

		/// <summary>
		/// Gets the unique identifier of the repository associated with this user.
		/// </summary>
		String RepositoryId { get; }

		/// <summary>
		/// Gets a value indicating the origin of the membership profil relatively to the application that is using it.
		/// </summary>
		VGAuthenticationMode AuthenticationMode { get; set; }

		/// <summary>
		/// Gets the date and time when the current password expire.
		/// </summary>
		DateTime PasswordExpirationDate { get; set; }

		/// <summary>
		/// Gets a value indicating whether the user password is expired.
		/// </summary>
		bool IsPasswordExpired { get; set; }

		/// <summary>
		/// Gets the number of logins the user is allowed to do after his password has expired.
		/// </summary>
		int GraceLoginRemaining { get; set; }

		/// <summary>
		/// Gets user permission.
		/// </summary>
		VGMembershipPermissionAccess MembershipPermission { get; set; }

		/// <summary>
		/// Gets a value indicating if the user is a member of an other application.
		/// </summary>
		bool IsMemberOfAnotherApplication { get; set; }

		/// <summary>
		/// Gets a value indicating if the user is a member of the current application.
		/// </summary>
		bool IsMemberOfApplication { get; set; }

		/// <summary>
		/// Gets a value indicating if the user must change password at the next logon.
		/// </summary>
		bool MustChangePasswordAtNextLogon { get; set; }

		/// <summary>
		/// Gets the unique identifier of the application associated with this user.
		/// </summary>
		Guid ApplicationId { get; set; }

		/// <summary>
		/// Gets user profile class instance.
		/// </summary>
		VGProfileValueCollectionExtended ProfileValues { get; set; }

		/// <summary>
		/// Gets user unique identifier ( primary key ).
		/// </summary>
		String Id { get; set; }

		/// <summary>
		/// Gets starting date for the user validity.
		/// </summary>
		DateTime StartDate { get; set; }

		/// <summary>
		/// Gets user full name.
		/// </summary>
		String Name { get; set; }

		/// <summary>
		/// Gets user email adress.
		/// </summary>
		String Email { get; set; }

		/// <summary>
		/// Gets user creation date.
		/// </summary>
		DateTime CreationDate { get; set; }

		/// <summary>
		/// Gets user creation date as a local time.
		/// </summary>
		DateTime CreationDateLT { get; set; }

		/// <summary>
		/// Gets a type that indicates the type of the principal for which the permission were audited.
		/// </summary>
		VGPermissionAuditSupportedType Type { get; set; }

		/// <summary>
		/// Gets extended information about the user identity.
		/// </summary>
		VGClaimSet IdentityInformation { get; set; }

		/// <summary>
		/// Gets or sets comment on this user.
		/// </summary>
		String Comment { get; set; }

		#endregion
	}
	#endregion
}

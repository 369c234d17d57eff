namespace Talmerex.VisualGuard.Security.VGServer.Model
{
	using Talmerex.VisualGuard.Security.Role;
	using Talmerex.VisualGuard.Security.Scripting;
	using Talmerex.VisualGuard.Security.App;
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Talmerex.VisualGuard.Security.Membership;

	#region VGApplication

	/// <summary>
	/// Describes an application.
	/// </summary>
	[DataContract(Name = "VGApplication")]
	public class VGWebServiceApplication
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance from the given application.
		/// </summary>
		public VGWebServiceApplication(VGApplication application)
		{
			// A null application throws NullReferenceException here, before any field is set.
			this.AnonymousRole = application.AnonymousRole;
			this.AnonymousSystemRole = application.AnonymousRole;
			this.ApplicationId = application.ApplicationId;
			this.ApplicationType = application.ApplicationType;
			this.Comment = application.Comment;
			this.DefaultRole = application.DefaultRole;
			this.FrameworkType = application.FrameworkType;
			this.GroupSelectionDisplayMode = application.GroupSelectionDisplayMode;
			this.GroupSelectionMode = application.GroupSelectionMode;
			this.Id = application.Id;
			this.Language = application.Language;
			this.LastModification = application.LastModification;
			this.LastModificationLT = application.LastModificationLT;
			this.MemberShipAccessLevel = application.MemberShipAccessLevel;
			this.Name = application.Name;
			// The list reference is shared with the source application, so changes to either list
			// show in both.
			this.OtherAssembly = application.OtherAssembly;
			this.RepositoryId = application.RepositoryId;
			this.RoleSelectionMode = application.RoleSelectionMode;
			this.SecuredAssemblyPath = application.SecuredAssemblyPath;
			this.Version = application.Version;
			this.WebPortalId = application.WebPortalId;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets role selection mode for this application.
		/// </summary>
		VGRoleSelectionMode RoleSelectionMode { get; set; }

		/// <summary>
		/// Gets group selection mode for this application.
		/// </summary>
		VGGroupSelectionMode GroupSelectionMode { get; set; }

		/// <summary>
		/// Gets date and time of the last modification performed on this application as a local time.
		/// </summary>
		DateTime LastModificationLT { get; set; }

		/// <summary>
		/// Gets date and time of the last modification performed on this application.
		/// </summary>
		DateTime LastModification { get; set; }

		/// <summary>
		/// Gets the unique identifier of this application.
		/// </summary>
		Guid Id { get; set; }

		/// <summary>
		/// No documentation, because this property is obsolete.
		/// </summary>
		[Obsolete("This property not using by Visual-Guard internal security")]
		VGMembershipAccessLevel MemberShipAccessLevel { get; set; }

		/// <summary>
		/// Gets default role to associate with a new user.
		/// </summary>
		VGRoleId DefaultRole { get; set; }

		/// <summary>
		/// Gets system role associated with anonymous user.
		/// </summary>
		VGRoleId AnonymousSystemRole { get; set; }

		/// <summary>
		/// Gets role owned by anonymous user.
		/// </summary>
		VGRoleId AnonymousRole { get; set; }

		/// <summary>
		/// Gets version of this application.
		/// </summary>
		Version Version { get; set; }

		/// <summary>
		/// Gets the unique identifier of the Visual-Guard portal associated with this application.
		/// </summary>
		Guid WebPortalId { get; set; }

		/// <summary>
		/// Gets group selection display mode for this application.
		/// </summary>
		VGGroupSelectionDisplayMode GroupSelectionDisplayMode { get; set; }

		/// <summary>
		/// Gets a type value indicating the type of the application.
		/// </summary>
		VGApplicationType ApplicationType { get; set; }

		/// <summary>
		/// Gets the unique identifier of the repository associated with this 
		/// application.
		/// </summary>
		Guid RepositoryId { get; set; }

		/// <summary>
		/// Gets the name of this application.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Gets the path to the .NET assembly containing instruction to secure.
		/// </summary>
		string SecuredAssemblyPath { get; set; }

		/// <summary>
		/// Gets paths to another .NET assemblies containing instruction to secure.
		/// </summary>
		List<string> OtherAssembly { get; set; }

		/// <summary>
		/// Gets the type of framework.
		/// </summary>
		VGApplicationFrameworkType FrameworkType { get; set; }

		/// <summary>
		/// Gets language used for this application (C# or VB .NET).
		/// </summary>
		VGLanguages Language { get; set; }

		/// <summary>
		/// Gets comments on this object.
		/// </summary>
		string Comment { get; set; }

		/// <summary>
		/// Gets the unique identifier of this application.
		/// </summary>
		Guid ApplicationId { get; set; }

		#endregion
	}
	#endregion
}

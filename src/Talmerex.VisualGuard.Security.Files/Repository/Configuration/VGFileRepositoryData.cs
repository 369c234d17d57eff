using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.Files.Repository.Configuration
{
	/// <summary>
	/// File repository configuration element.
	/// </summary>
	[XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DefaultProperty("Path")]
	public sealed class VGFileRepositoryData : VGRepositoryData
	{
		/// <summary>
		/// Folder that holds the repository files; it is written and read as the "path" XML
		/// attribute through Path.
		/// </summary>
		private String path;
		/// <summary>
		/// Initializes a new instance of the <see cref="VGFileRepositoryData"/> class.
		/// </summary>
		public VGFileRepositoryData() : this(String.Empty, String.Empty) {}
		/// <summary>
		/// Initializes a new instance of the <see cref="VGFileRepositoryData"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="path">The path.</param>
		public VGFileRepositoryData(String name, String path) : this(name, VGAuthenticationMode.All, false, Guid.Empty, path)
		{
			this.path = path;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGFileRepositoryData"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="supportedAuthenticationModes">The supported authentication modes.</param>
		/// <param name="anonymousSessionSupported">if set to <c>true</c> anonymous sessions are supported.</param>
		/// <param name="applicationId">The application id.</param>
		/// <param name="path">The path.</param>
		public VGFileRepositoryData(String name, VGAuthenticationMode supportedAuthenticationModes, bool anonymousSessionSupported, Guid applicationId, String path)
			: base(name, supportedAuthenticationModes, anonymousSessionSupported, applicationId)
		{
			// The file repository never supports offline tokens, so the flag is cleared here
			// instead of letting the overriding setter throw for a caller that passed it.
			if ((supportedAuthenticationModes & VGAuthenticationMode.OfflineToken) == VGAuthenticationMode.OfflineToken)
			{
				supportedAuthenticationModes &= ~VGAuthenticationMode.OfflineToken;
				// Goes through the overriding setter; the cleared value passes its OfflineToken
				// check.
				SupportedAuthenticationModes = supportedAuthenticationModes;
			}
			this.path = path;
		}

		/// <summary>
		/// Gets or sets the path.
		/// </summary>
		[XmlAttribute("path")]
		[Description("The folder containing the repository data")]
		public String Path
		{
			get { return path; }
			set { path = value; }
		}

		/// <summary>
		/// Gets or sets the name of the type.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override String TypeName
		{
			// Fixed type name; the setter discards any assigned value, so deserialization or
			// callers cannot change it.
			get { return "Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.File.FileRepositoryNode"; }
			set { }
		}

		/// <summary>
		/// Gets the detailed information.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override String DisplayInformation { get { return SR.SettingsInformationText(path); } }

		/// <summary>
		/// Gets or sets the supported authentication modes.
		/// </summary>
		[XmlAttribute("supportedAuthenticationModes")]
		public override VGAuthenticationMode SupportedAuthenticationModes
		{
			get { return base.SupportedAuthenticationModes; }
			set
			{
				// Rejects any value that contains OfflineToken, including one read from the
				// "supportedAuthenticationModes" XML attribute.
				if ((VGAuthenticationMode.OfflineToken & value) == VGAuthenticationMode.OfflineToken)
				{
					throw new ArgumentException(SR.ExceptionInvalidAuthenticationModes(VGAuthenticationMode.OfflineToken));
				}

				base.SupportedAuthenticationModes = value;
			}
		}

		/// <summary>
		/// Gets or sets the VGRepository Connection.
		/// </summary>
		/// <value>The repository.</value>
		[Browsable(false)]
		public override String RepositoryConnectionTypeName { get { return typeof (VGFileRepositoryConnection).AssemblyQualifiedName; } }

		/// <summary>
		/// Creates a clone of this <see cref="VGRepositoryData"/>.
		/// </summary>
		/// <returns></returns>
		public override VGRepositoryData Clone()
		{
			// The constructor takes only some settings; the rest are copied one by one below, so a
			// new base setting must also be copied here to survive cloning.
			VGRepositoryData data = new VGFileRepositoryData(Name, SupportedAuthenticationModes, IsAnonymousSessionSupported, ApplicationId, this.Path);
			data.CacheDuration = CacheDuration;
			data.IncludeWindowsGroups = IncludeWindowsGroups;
			data.WebPortal = WebPortal;
			data.OfflineStore = OfflineStore;
			return data;
		}

		/// <summary>
		/// Gets the hashstring
		/// </summary>
		/// <returns></returns>
		protected override int GetCodeCore()
		{
			// This code depends only on the folder path, so two file configurations with the same
			// path give the same code.
			return ToHashString(path);
		}

		/// <summary>
		/// Encrypts this instance.
		/// </summary>
		public override void Encrypt()
		{
		}
	}
}

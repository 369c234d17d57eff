/*
 * Describes a repository whose connection type is VGServerClientRepositoryConnection. It adds one
 * Url value to the base name, authentication modes, anonymous-session flag and application id. It
 * is serialized as a "repository" XML element with the Url as a "url" attribute.
 */
using System;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository.Configuration
{
    [XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class VGServerClientRepositoryData : VGRepositoryData
    {
        /// <summary>
        /// Starts empty rather than null, so Url reads as an empty string until it is set. The
        /// url-only constructor can still store null.
        /// </summary>
        private string _url = "";

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it then fills Url from the url
        /// attribute.
        /// </summary>
        public VGServerClientRepositoryData()
        {
        }

        /// <summary>
        /// Sets only the Url; the base settings keep the defaults of the implicit base() call.
        /// </summary>
        public VGServerClientRepositoryData(string url)
        {
            _url = url;
        }

        public VGServerClientRepositoryData(string url, string name, VGAuthenticationMode supportedAuthenticationModes, bool anonymousSessionSupported, Guid applicationId)
            : base(name, supportedAuthenticationModes, anonymousSessionSupported, applicationId)
        {
            _url = url;
        }

        /// <summary>
        /// The copy carries every value, the Url, Name, authentication modes, anonymous-session flag
        /// and application id included.
        /// </summary>
        public override VGRepositoryData Clone()
        {
            // MemberwiseClone copies every field into the new instance, so _url and the base
            // fields come across unchanged. Name is then assigned again through its property on
            // the copy.
            var repositoryData = (VGServerClientRepositoryData)MemberwiseClone();
            repositoryData.Name = Name;
            return repositoryData;
        }

        [Browsable(false)]
        public override string RepositoryConnectionTypeName
        {
            // Uses the assembly-qualified name so the connection type can be resolved by name even
            // from another assembly.
            get { return typeof(VGServerClientRepositoryConnection).AssemblyQualifiedName; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public override string TypeName
        {
            get
            {
                // This class definition is moved in another assembly.
                return "Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.VGServer.VGServerRepositoryNode";
            }
            set
            {
                // Type name is don't modified by serializer.
            }
        }


        [System.Xml.Serialization.XmlAttribute("url")]
        [Description("The connection string used to connect to the database containing the Visual Guard repository")]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public override string DisplayInformation
        {
            // For a Url of "srv01" this yields "Url:srv01". A null _url gives just "Url:".
            get { return "Url:" + _url; }
        }

        protected override int GetCodeCore()
        {
            return 0;
        }

        public override void Encrypt()
        {
        }
    }
}

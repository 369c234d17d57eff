/*
 * Holds the settings for a repository reached through an identity server client. The base class
 * carries the name, authentication modes, anonymous-session flag and application id, and this
 * class adds one URL, which XML serialization writes as the "url" attribute of the "repository"
 * root. The URL also supplies the display text and the hash code, and RepositoryConnectionTypeName
 * names the connection class to use.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Repository.Configuration;


namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration
{

    [XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
    public class VGIdentityServerClientRepositoryData : VGRepositoryData
    {
        // 实例化变量
        private string _url = "";

        public VGIdentityServerClientRepositoryData() : base() {}

        public VGIdentityServerClientRepositoryData(string url) : base()
          {_url = url;}

        public VGIdentityServerClientRepositoryData(string url, string name, VGAuthenticationMode supportedAuthenticationModes, bool anonymousSessionSupported, Guid applicationId)
          : base(name, supportedAuthenticationModes, anonymousSessionSupported, applicationId)
        {
            _url = url;
        }
       
       
        [XmlIgnore]
        [Browsable(false)]
        public override string DisplayInformation
        {
            get { return "Url:" + _url; }
        }

        [Browsable(false)]
        public override string RepositoryConnectionTypeName
        {
            // The assembly-qualified name includes the assembly, so Type.GetType can resolve it
            // from code outside this assembly.
            get {return typeof(VGIdentityServerClientRepositoryConnection).AssemblyQualifiedName;}
        }

        [Browsable(false)]
        [XmlIgnore]
        public override string TypeName
        {
            get { return "Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.VGIdentityServer.VGIdentityServerRepositoryNode"; }
            // The setter discards any assigned value, so TypeName returns the same fixed string
            // after assignment or deserialization.
            set { /* do nothing */ }
        }

        public override VGRepositoryData Clone()
        {
            // All field values, including those given to the five-argument constructor, are
            // copied into the clone.
            var data = (VGIdentityServerClientRepositoryData)MemberwiseClone();
            data.Name = Name;
            return data;
        }
        /// <summary>
        /// Encrypt does nothing, so Url is kept and serialized exactly as set.
        /// </summary>
        public override void Encrypt()  {}
        /// <summary>
        /// return a hash code corresponding to this instance
        /// Please be careful if you change members of your instance, 
        /// you have to adapt this method.
        /// </summary>
        protected override int GetCodeCore() {
            // Only Url feeds this hash, so two instances that differ only in base-class fields
            // such as Name give the same code here.
            return base.ToHashString(Url);
        }
        [XmlAttribute("url")]
        [Description("The connection string used to connect to the database containing the Visual Guard repository via VGIdentityServer.\r\n"
                     + "Via Http or Https          - http://localhost:5000/ or https://localhost:5000/ \r\n"
                     + "Via Grpc Channel(http2.0)  - grpc2://localhost:5000/  \r\n"
                     + "Via Grpc Channel(http1.1)  - grpcweb://localhost:5000/ \r\n")]
        public string Url {
            get { return _url; }
            set { _url = value; }
        }
    }
}

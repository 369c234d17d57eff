/*
 * Describes a database-backed repository for XML configuration by adding a connection string,
 * written as the connectionString attribute, to the common repository settings. The same string
 * feeds the display text and the repository code.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Database.Configuration
{
    [XmlRoot("repository", Namespace = "http://www.visual-guard.com/01-09-2005/security")]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class VGDatabaseRepositoryData : VGRepositoryData
	{
        private string connectionString;

		/// <summary>
		/// XmlSerializer needs a parameterless constructor chain to build the concrete derived
		/// types.
		/// </summary>
		public VGDatabaseRepositoryData() : base() {}

        public VGDatabaseRepositoryData(
            string name,
            VGAuthenticationMode supportedAuthenticationModes,
            bool anonymousSessionSupported,
            Guid applicationId,
            string connectionString)
            : base(name, supportedAuthenticationModes, anonymousSessionSupported, applicationId)
        {
            this.connectionString = connectionString;
        }

        [XmlAttribute("connectionString")]
        public virtual string ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value; }
        }

        /// <summary>
        /// Built on each read from the connection string and kept out of the XML.
        /// </summary>
        [XmlIgnore]
        public override string DisplayInformation
        {
            get
            {
                return SR.DBSettingsInformationText(
                    this.connectionString);
            }
        }

        /// <summary>
        /// The code depends on the connection string alone, so two entries with the same connection
        /// string give the same code.
        /// </summary>
        protected override int GetCodeCore()
        {
            return this.ToHashString(this.connectionString);
        }

        public override string RepositoryConnectionTypeName
        {
            get { throw new NotImplementedException(); }
        }

        public override VGRepositoryData Clone()
        {
            throw new NotImplementedException();
        }

        public override String TypeName
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
    }
}

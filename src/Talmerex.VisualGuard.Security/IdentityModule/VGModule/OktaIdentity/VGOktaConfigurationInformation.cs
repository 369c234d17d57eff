using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity
{
    /// <summary>
    /// Configuration of the Okta module.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity.VGPropertySorter))]
    public sealed class VGOktaConfigurationInformation : VGIModuleConfigurationObject
    {
        /// <summary>
        /// DomainName
        /// </summary>
        private string _domainName;

        /// <summary>
        /// SSWSToken
        /// </summary>
        private string _sswsToken;

        /// <summary>
        /// Gets or sets Domain Name of OKTA
        /// </summary>
        /// <value>DomainName</value>
        [Description("Gets or sets Domain Name of OKTA")]
        public string DomainName
        {
            get
            {
                return this._domainName;
            }
            set
            {
                // Empty or whitespace values are rejected here, but the serialization constructor
                // and the parameterless constructor can still leave the domain null.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new VGInvalidActionException("Domain Name must not be empty.");
                }
                this._domainName = value;
            }
        }

        /// <summary>
        /// Gets or sets SSWSToken for Authorization
        /// </summary>
        /// <value>SSWSToken</value>
        [Description("Gets or sets SSWSToken for Authorization")]
        public string SSWSToken
        {
            get
            {
                return this._sswsToken;
            }
            set
            {
                this._sswsToken = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOktaConfigurationInformation"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        internal VGOktaConfigurationInformation(SerializationInfo info, StreamingContext context)
        {
            // The keys must match those written in GetObjectData.
            this._domainName = info.GetString("domainName");
            this._sswsToken = info.GetString("sswsToken");
        }

        /// <summary>
        /// Gets the object data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The token is serialized as plain text together with the domain.
            info.AddValue("domainName", this._domainName);
            info.AddValue("sswsToken", this._sswsToken);
        }

        public VGOktaConfigurationInformation()
        {
        }
    }
}

using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// Represents the connection parameters for VGEntra.
    /// </summary>
    internal class VGEntraConnectionParams
    {
        #region Fields

        private VGDomainInformation _vgDomain;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the synchronization preferences of the domain.
        /// </summary>
        public Domain.Services.VGADSynchroPreference PrefSynchro { get; set; }

        /// <summary>
        /// Gets the information about the domain
        /// </summary>
        public VGDomainInformation Domain { get; private set; }

        /// <summary>
        /// Gets the NETBIOS name of the domain for Microsoft Entra with some specific information.
        /// </summary>
        public string DomainName { get; private set; }

        /// <summary>
        /// Gets the ID of the domain for Microsoft Entra with some specific information.
        /// </summary>
        public Guid DomainId { get; private set; }

        internal VGTokenContainer Token { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Copies identity from the domain, merges the module's synchronization preferences into
        /// the domain's own preference object, and stamps the token's expiration from the supplied
        /// time.
        /// </summary>
        internal VGEntraConnectionParams(VGDomainInformation vgDomain, Domain.Services.VGADSynchroPreference moduleSynchro, VGTokenContainer token, DateTime now)
        {
            this.Domain = vgDomain;

            PrefSynchro = vgDomain.SynchroPrefs;
            // PrefSynchro is the same object as vgDomain.SynchroPrefs, so this merge also changes
            // the domain's preferences.
            PrefSynchro.Synchronize(moduleSynchro);

            DomainId = this.Domain.Id;
            DomainName = this.Domain.Name;

            // The caller passes the time so expiration follows the clock it chooses, not the local
            // machine.
            token.SetExpiration(now);
            this.Token = token;
        }
        #endregion
    }
}

#region

using System.Collections.Generic;
using System.Text.RegularExpressions;

#endregion

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache.SubCache
{
    internal class VGCraftWebCache
    {
        #region Private Fields

        private VGCraftCacheManager _cacheManager = null;

        #endregion

        #region Internal Constructor

        internal VGCraftWebCache(VGCraftCacheManager cacheManager)
        {
            _cacheManager = cacheManager;
            this.UnSecureWebExtension = new List<string>();
            this.ExcludePages = new List<Regex>();
            this.CookieDomain = null;
            this.AllowWebSSO = false;
            this.RedirectionWebPortal = false;
            this.WebPortalUrl = null;
        }

        #endregion

        #region Public Properties

        public bool RedirectionWebPortal { get; set; }

        public string WebPortalUrl { get; set; }

        public List<Regex> ExcludePages { get; set; }

        /// <summary>
        /// Lst'unsecurise web extension
        /// </summary>
        public List<string> UnSecureWebExtension { get; set; }

        public string CookieDomain { get; set; }

        public bool AllowWebSSO { get; set; }

        /// <summary>
        /// Indique si le cookie du portail web peut etre crée
        /// </summary>
        public bool CanCreateWebsiteCookie { get; set; }

        /// <summary>
        /// Indique si le cookie du module windows peut etre crée
        /// </summary>
        public bool CanCreateWebSSOCookie { get; set; }

        /// <summary>
        /// Indique si le module windows est actif
        /// </summary>
        internal bool IsWindowsModuleEnabled { get; set; }

        /// <summary>
        /// Récupère le nom du serveur Mscrm
        /// </summary>
        public string CRMServerName { get; set; }

        /// <summary>
        /// Récupère le Domaine Mscrm
        /// </summary>
        public string CRMDomainName { get; set; }

        /// <summary>
        /// Récupère le compte du user du Domaine Mscrm
        /// </summary>
        public string CRMDomainUserName { get; set; }

        /// <summary>
        /// Récupère le mdp du user du Domaine Mscrm
        /// </summary>
        public string CRMDomainPassword { get; set; }

        /// <summary>
        /// Indique si le serveur ne supporte pas le framework.
        /// </summary>
        public bool CheckedPlatformNotSupported { get; internal set; }

        #endregion
    }
}

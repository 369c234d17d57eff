/*
 * Adds administration operations to the security instance: application sources, user (membership)
 * sources and role lookups. Most of them pass straight through to the Membership, VGPrincipal or
 * VGSecurity members. Only GetApplicationSource and GetAllUserSources do their own work, filtering
 * or rebuilding the collection they return.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.ApplicationSource;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowIdentity.UserSource;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Utilities;
using Talmerex.VisualGuard.WebConsole.Helpers;
using Talmerex.VisualGuard.WebConsole.Models.Admin;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public partial class VGSecurityInstance : VGIWebConsoleRuntime
    {
        #region Membership (Applications)

        /// <summary>
        /// Get a list of Applications
        /// </summary>
        public List<VGMembershipApplication> GetApplicationList()
        {
            return new List<VGMembershipApplication>();
        }

        public List<VGMembershipApplication> GetApplication(long id)
        {
            return new List<VGMembershipApplication>();
        }

        public bool SaveApplication(VGMembershipApplication application)
        {
            return true;
        }

        public bool DeleteApplication(long id)
        {
            return true;
        }

        #endregion


        #region Application Source

        /// <summary>
        /// Get application source list
        /// </summary>
        public VGApplicationSources GetApplicationSourceList()
        {
            return this.Membership.GetApplicationSources();
        }

        /// <summary>
        /// Get application source by ID
        /// </summary>
        public List<VGApplicationSource> GetApplicationSource(Guid appSourceId)
        {
            // The result is a list, not a single item. It is empty when no source has this id, and
            // it holds every source whose id matches, in the order of
            // Membership.VGApplicationSources.
            List<VGApplicationSource> applicationSourceList = new List<VGApplicationSource>();

            foreach (VGApplicationSource appSource in this.Membership.VGApplicationSources)
            {
                if (appSource.ApplicationSourceId == appSourceId)
                    applicationSourceList.Add(appSource);
            }

            return applicationSourceList;
        }


        public void SaveApplicationSource()
        {
            this.Membership.SaveApplicationSources();
        }

        public void DeleteApplicationSource(Guid appSourceId)
        {
            this.Membership.DeleteApplicationSource(appSourceId);
        }

        #endregion


        #region Membership Source

        public List<VGUserSource> GetUserSources()
        {
            return this.Membership.GetUserSources().VGUserSources;
        }

        /// <summary>
        /// Returns a new VGUserSources holding the same VGUserSource objects in the same order as
        /// GetUserSources. Adding to or removing from it does not change the list that
        /// GetUserSources returns.
        /// </summary>
        public VGUserSources GetAllUserSources()
        {
            // GetUserSources is called here and again on the next line. Each call goes back to
            // Membership.GetUserSources().
            VGUserSource[] enumerator = new VGUserSource[this.GetUserSources().Count];

            this.GetUserSources().CopyTo(enumerator, 0);

            VGUserSources useSources = new VGUserSources();

            foreach (VGUserSource item in enumerator)
            {
                useSources.Add(item);
            }

            return useSources;
        }


        public VGUserSource GetUserSourceBySourceConfiId(string appId)
        {
            return this.Membership.GetUserSourceBySourceConfiId(appId);
        }

        public VGUserSource GetUserSource(Guid userSourceId)
        {
            return this.Membership.GetUserSource(userSourceId);
        }

        /// <summary>
        /// The false default gives the same result as GetUserSources(). Passing true switches to
        /// Membership.GetAggregatedUserSources() instead.
        /// </summary>
        public List<VGUserSource> GetUserSourcesList(bool unFleteredSources = false)
        {
            if (unFleteredSources)
            {
                return this.Membership.GetAggregatedUserSources().VGUserSources;
            }
            return this.Membership.GetUserSources().VGUserSources;
        }

        public bool UserExist(VGMembershipUser userIdentity)
        {
            // The check uses the membership source of the current principal's identity, not the
            // Membership property used elsewhere in this class.
            return this.VGPrincipal.Identity.MembershipSource.UserExists(userIdentity);
        }

        #endregion

        #region Roles
        public IList<string> GetVGRolesByPermissions(VGAccessLevel al, string accessControlItem)
        {
            return this.VGSecurity.GetVGRolesByPermissions(al, accessControlItem);
        }

        #endregion
    }
}

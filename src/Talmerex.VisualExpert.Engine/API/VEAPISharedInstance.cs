/*
 * Decides what a user may do with a shared item and vets the item's URL slug. Role checks compare
 * one role against a fixed allowed set: editing needs CanEdit or Owner, and deleting needs Owner.
 * A slug is lowercased and trimmed, and a malformed one throws. CheckUrlSlugIsExists then queries
 * the master database so that no other shared item holds the same slug.
 * CheckCurrentUserHasEditPermission uses the user's own mapping role, or the item's scope role
 * when there is no mapping, and throws unless that role allows editing.
 */
#nullable disable
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Shared;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Parlot.Fluent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;


namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPISharedInstance
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPISharedInstance" /> class.
        /// </summary>
        /// <param name="engine">Engine.</param>
        internal VEAPISharedInstance(VEEngine engine)
        {
            this._engine = engine;
        }
        #endregion Constructors

        #region Properties
        private VEEngine _engine;

        internal VEEngine Engine
        {
            get { return this._engine; }
        }
        #endregion Properties

        #region Shared Role
        /// <summary>
        /// Each caller passes the roles it accepts as a params array, and membership is a plain
        /// equality test.
        /// </summary>
        private static bool HasAccess(VESharedRole currentUserSharedRole, params VESharedRole[] allowedRoles)
        {
            return allowedRoles.Contains(currentUserSharedRole);
        }

        public static bool CanEditShared(VESharedRole currentUserSharedRole)
        {
            return HasAccess(
                currentUserSharedRole,
                VESharedRole.CanEdit,
                VESharedRole.Owner
            );
        }

        public static bool CanDeleteShared(VESharedRole currentUserSharedRole)
        {
            return HasAccess(
                currentUserSharedRole,
                VESharedRole.Owner
            );
        }

        #endregion

        #region Url Slug

        public string ValidateUrlSlug(string urlSlug)
        {
            // The null guard keeps ToLower from being called on null, since null is a valid "no
            // slug" input.
            if (urlSlug != null)
            {
                urlSlug = urlSlug.ToLower().Trim();
            }

            if (VECommonHelper.IsNullOrEmpty(urlSlug))
            {
                urlSlug = null;
            }
            else if (!Regex.IsMatch(urlSlug, @"^[a-z0-9]+(?:-[a-z0-9]+)*$"))
            {
                // The pattern takes runs of lowercase letters and digits joined by single hyphens,
                // so "my-report-2" passes while "-a", "a--b" and "a_b" throw.
                throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_InvalidUrlSlug"), ExceptionType.InvalidSharedUrlSlug);
            }

            return urlSlug;
        }
        public string CheckUrlSlugIsExists(string urlSlug, Guid? veSharedId = null)
        {
            urlSlug = ValidateUrlSlug(urlSlug);

            // A null slug skips the lookup, so any number of items may have no slug.
            if (urlSlug != null)
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Excluding the row whose UniqueId equals veSharedId lets an item that is
                    // being updated keep its own slug.
                    bool urlSlugExists = context.VEShareds.Any(x => x.UrlSlug == urlSlug && x.UniqueId != veSharedId);

                    if (urlSlugExists)
                    {
                        throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_UrlSlugExists"), ExceptionType.SharedUrlSlugExists);
                    }
                }
            }
            return urlSlug;
        }

        #endregion

        #region Permissions

        private static bool CheckOnlyOneOwner(ICollection<VESharedVEUserMap> veSharedVEUserMaps)
        {
            // There must be exactly one owner: a list with zero owners or with two owners throws.
            if (veSharedVEUserMaps.Count(x => x.SharedRole == VESharedRole.Owner) != 1)
            {
                throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_OnlyOneOwner"), ExceptionType.OnlyOneSharedOwner);
            }
            return true;
        }

        public VESharedRole CheckCurrentUserHasEditPermission(VEShared veShared)
        {
            VESharedVEUserMap currentUserShared = GetCurrentUserSharedMapping(veShared.Id);

            // If the user has no mapping and the item's scope role is CanEdit, the user may edit
            // through that scope role.
            VESharedRole currentUserRole = currentUserShared?.SharedRole ?? veShared.SharedScopeRole;

            if (!VEAPISharedInstance.CanEditShared(currentUserRole))
            {
                throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotEdit"), ExceptionType.CanNotEditShared);
            }

            // The role that passed the check is returned, so callers can reuse it without looking
            // it up again.
            return currentUserRole;
        }
        #endregion
    }
}

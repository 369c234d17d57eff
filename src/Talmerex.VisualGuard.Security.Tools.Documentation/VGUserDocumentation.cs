/*
 * Writes one user's subsection: account properties, visible profile values, and granted roles
 * labelled with their application's name. Each of the three parts is gated by the user settings.
 * Both GenerateDocumentation overloads store the runtime before delegating, because the lazily
 * loaded profile attribute list needs it. That list is fetched once per instance and reused for
 * every user. The application id-to-name map, by contrast, is rebuilt from the runtime on every
 * AddAttributes call. Progress goes to a primary reporter with five steps and a secondary reporter
 * sized per section.
 */
using Talmerex.MelviBex.Security.Membership;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal class VGUserDocumentation : VGEntityBase
    {
        #region Private Members
        private VGUserDocumentationSettings _userSettings;
        private VGSecurityRuntime _runtime = null;
        private List<VGProfileAttribute> profileAttributes = null;
        #endregion

        /// <summary>
        /// Fetches all profile attributes on first access and caches them; it throws
        /// VGInvalidOperationException if no runtime has been stored yet.
        /// </summary>
        private List<VGProfileAttribute> ProfileAttributes
        {
            get
            {
                if (profileAttributes == null)
                {
                    profileAttributes = new List<VGProfileAttribute>();
                    if (_runtime == null)
                        throw new VGInvalidOperationException("runtime is null");
                    profileAttributes = _runtime.Profile.GetAllProfileAttributes();
                }
                return profileAttributes;
            }
        }

        internal VGUserDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            _userSettings = settings.Users;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            this._runtime = runtime;
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        /// <summary>
        /// The list overload must also store the runtime, since per-entity output may reach
        /// ProfileAttributes.
        /// </summary>
        public override void GenerateDocumentation<T>(List<T> lstEntities, NodeSection section, VGSecurityRuntime runtime)
        {
            this._runtime=runtime;
            base.GenerateDocumentation<T>(lstEntities, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            this._runtime = runtime;
            // Duplicate application ids keep the first name seen, so Add never throws on a repeat.
            var lstApplications = new Dictionary<Guid, string>();
            foreach (VGApplication application in runtime.Application.GetAllApplications())
                if (!lstApplications.ContainsKey(application.Id))
                    lstApplications.Add(application.Id, application.Name);

            VGMembershipUser user = entity as VGMembershipUser;
            ProgressReporter.Primary.TotalStep = 5;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing user: " + user.UserName);
            NodeSection userSection = iTextSharpHelper.GetSection(section, user.UserName,false);
            ProgressReporter.Primary.SetIncrease();
            // The property rows are collected in Property and written as one table by
            // AddProperties.
            if (_userSettings.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing user's properties");
                Property.Add("Logon Name", user.UserName);
                Property.Add("Email Address", user.Email);
                Property.Add("Password Question", user.PasswordQuestion);
                Property.Add("Description", user.Comment);
                Property.Add("Title", user.Title);
                Property.Add("First Name", user.FirstName);
                Property.Add("Last Name", user.LastName);
                Property.Add("Start Date", user.StartDate.ToString());
                Property.Add("End Date", user.EndDate.ToString());
                Property.Add("Is MFAEnabled", user.IsMFAEnabled.ToString());
                Property.Add("Approved", user.IsApproved.ToString());
                Property.Add("Locked Out", user.IsLockedOut.ToString());
                Property.Add("Must change password at next logon", user.MustChangePasswordAtNextLogon.ToString());
                Property.Add("Creation Date", user.CreationDate.ToString());
                Property.Add("Last Activity Date", user.LastActivityDate.ToString());
                Property.Add("Last Modification", user.LastModificationLT.ToString());
                Property.Add("Type", user.AuthenticationMode.ToString());
                // The administrator row is always written with an empty value.
                Property.Add("Visual Guard Administrator", string.Empty);
                Property.Add("Id", user.RepositoryId);
                AddProperties(userSection);
                ProgressReporter.Secondary.SetIncrease();
            }
            // Unlike the role documentation, values are stored as raw objects with no try block,
            // so an exception from GetValue propagates.
            if (_userSettings.ShowProfileValues)
            {
                this.profileAttributes = ProfileAttributes;
                // The total is attribute count + 2: one step for SetProgress(1), one per
                // attribute, and a final set to the total.
                ProgressReporter.Secondary.TotalStep = profileAttributes.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing user's profile values");
                List<VGKeyValue> properties = new List<VGKeyValue>();
                foreach (VGProfileAttribute objProfileAttribute in profileAttributes)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    if (objProfileAttribute.IsVisible)
                    {
                        object value = user.GetValue(objProfileAttribute.Id);
                        properties.Add(new VGKeyValue(objProfileAttribute.DisplayName, value));
                    }
                }
                if (properties.Count > 0)
                {
                    properties.Sort(delegate(VGKeyValue key1, VGKeyValue key2) { return key1.Key.CompareTo(key2.Key); });
                }
                iTextSharpHelper.AddSection(userSection, properties, "User Profile Values", "Display Name", "Profile Value");
                properties.Clear();
            }
            // The secondary bar is set to full even when neither section above ran.
            ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            if (_userSettings.ShowRoles)
            {
                VGRoleCollection lstRoles = runtime.Roles.GetAllRolesForUser(user);
                ProgressReporter.Secondary.TotalStep = lstRoles.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing user's roles ");
                // A user with no roles gets no Granted Roles section at all.
                if (lstRoles.Count > 0)
                {
                    var properties = new List<VGKeyValue>();
                    string entityWithAppName = string.Empty;
                    // One try wraps the whole loop, so a failure keeps the rows gathered so far,
                    // drops the rest, and still sorts and writes them.
                    try
                    {
                        foreach (VGRole role in lstRoles)
                        {
                            ProgressReporter.Secondary.SetIncrease();
                            entityWithAppName = GetEntityNameWithApp(role.Name, role.ApplicationId, lstApplications);
                            properties.Add(new VGKeyValue(entityWithAppName, role.Comment));
                        }
                    }
                    catch
                    {
                    }
                    if (properties.Count > 0)
                    {
                        properties.Sort(delegate(VGKeyValue key1, VGKeyValue key2) { return key1.Key.CompareTo(key2.Key); });
                    }
                    iTextSharpHelper.AddSection(userSection, properties, "Granted Roles", "DisplayName", "Description");
                    properties.Clear();
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }

        /// <summary>
        /// Prefixes the entity with its application name: app "Sales" and role "Editor" give
        /// "Sales.Editor"; an id missing from the map returns "Editor" unchanged.
        /// </summary>
        private string GetEntityNameWithApp(string entityName, Guid appId, Dictionary<Guid, string> _lstApplications)
        {
            string appName = string.Empty;
            string entityWithAppName = string.Empty;
            if (_lstApplications.ContainsKey(appId))
            {
                appName = _lstApplications[appId];
                entityWithAppName = string.Format("{0}.{1}", appName, entityName);
            }
            else
                entityWithAppName = entityName;
            return entityWithAppName;
        }
    }
}

/*
 * Writes one role's subsection into a document tree: its properties, its visible profile values
 * and its granted users, each shown only when the matching role settings allow it. The constructor
 * picks the shared-role or application-role settings block. The runtime is stored before
 * delegating to the base class, because the lazily loaded profile attribute list needs it. The
 * list is fetched once per instance and reused for every later role. Progress goes to a primary
 * reporter with fixed steps and a secondary reporter sized to each section.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal class VGRoleDocumentation : VGEntityBase
    {
        #region Private Members
        private VGSecurityRuntime _runtime = null;
        private List<VGRoleProfileAttribute> profileAttributes = null;
        
        /// <summary>
        /// Loads every role profile attribute (index 0, up to int.MaxValue) on first access and
        /// returns the same list afterwards; _runtime must already be set.
        /// </summary>
        private List<VGRoleProfileAttribute> ProfileAttributes
        {
            get
            {
                if (profileAttributes == null)
                {
                    profileAttributes = new List<VGRoleProfileAttribute>();
                    profileAttributes = _runtime.Roles.GetAllProfileAttributes(0, int.MaxValue);
                }
                return profileAttributes;
            }
        }

        private VGRoleDocumentationSettings _roleSettings;
        #endregion
        /// <summary>
        /// isSharedRole picks the settings block, so one class documents both shared and
        /// application roles.
        /// </summary>
        internal VGRoleDocumentation(VGDocumentationSettings settings, bool isSharedRole)
            : base(settings)
        {
            if (isSharedRole)
            {
                _roleSettings = settings.SharedRoles;
            }
            else
            {
                _roleSettings = settings.Applications.Roles;
            }
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            this._runtime = runtime;
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            this._runtime = runtime;
            VGRole role = entity as VGRole;
            NodeSection roleSection = iTextSharpHelper.GetSection(section, role.Name,false);
            // Six primary steps are declared; the last line of the method sets the total so the
            // bar ends full whichever sections ran.
            ProgressReporter.Primary.TotalStep = 6;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing Role: " + role.Name);
            ProgressReporter.Primary.SetIncrease();
            if (_roleSettings.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing role properties");
                Property.Add("Last Modification", role.LastModificationLT.ToString());
                Property.Add("Id", role.Id);

                AddProperties(roleSection);
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            ProgressReporter.Primary.SetIncrease();
            // Membership manager roles never get a profile values section, even when the setting
            // is on.
            if (_roleSettings.ShowProfileValues && !role.IsMembershipManagerRole)
            {
                this.profileAttributes = ProfileAttributes;

                // The total is attribute count + 2: one step for SetProgress(1), one per
                // attribute, and a final jump to the total; with 4 attributes the count goes 1, 5,
                // then 6.
                ProgressReporter.Secondary.TotalStep = profileAttributes.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing role's profile attributes");
                List<VGKeyValue> properties = new List<VGKeyValue>();
                foreach (VGRoleProfileAttribute objProfileAttribute in profileAttributes)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    if (objProfileAttribute.IsVisible)
                    {
                        try
                        {
                            string value = string.Empty;
                            // DateTime attributes are read through the generic GetValue<DateTime>;
                            // all others are read untyped and turned into text.
                            if (objProfileAttribute.DataTypeEnum == CommonProfileAttribute.VGCommonProfileDataType.DateTime)
                                value = role.GetValue<DateTime>(objProfileAttribute.Id).ToString();
                            else
                               value = role.GetValue(objProfileAttribute.Id).ToString();
                            properties.Add(new VGKeyValue(objProfileAttribute.DisplayName, value));
                        }
                        catch
                        {
                            // Not every role has a value for every profile attribute,
                            // so such attributes are skipped for this particular role
                        }
                    }
                }
                // Rows are ordered by display name using the key's CompareTo; an empty list skips
                // the sort.
                if (properties.Count > 0)
                {
                    properties.Sort(delegate(VGKeyValue key1, VGKeyValue key2) { return key1.Key.CompareTo(key2.Key); });
                }
                // The section is added even when no visible attribute produced a value.
                iTextSharpHelper.AddSection(roleSection, properties, "Role Profile Values", "Display Name", "Role Profile Value");
                properties.Clear();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            ProgressReporter.Primary.SetIncrease();
            if (_roleSettings.ShowUsers)
            {
                List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
                // The role's granted users are fetched from the runtime, and the count sizes the
                // secondary bar as count + 2.
                lstUsers = runtime.Roles.GetUsersInRole(role);
                ProgressReporter.Secondary.TotalStep = lstUsers.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing granted users for role");
                iTextSharpHelper.AddUsersSection(roleSection, lstUsers, "Granted Users");
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}

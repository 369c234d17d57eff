/*
 * Writes documentation for security groups into a report section, one group at a time, and then
 * recurses into the group's children. For each group, AddAttributesForGroups runs up to five
 * stages, each switched by the group settings: properties and child list, profile values, roles,
 * users and permissions. Each stage reports on the secondary progress bar and advances the primary
 * one. Application names are looked up so that role and permission names carry their application
 * prefix. The runtime is stored in a field so the lazily loaded profile-attribute list can reach
 * it.
 */
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    sealed class VGGroupDocumentation : VGEntityBase
    {
        /// <summary>
        /// Every entry point sets this before use; ProfileAttributes reads it.
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// The first access fetches every group profile attribute (range 0 to int.MaxValue) and
        /// keeps the list for the life of the instance, so later groups reuse it.
        /// </summary>
        private List<VGGroupProfileAttribute> ProfileAttributes
        {
            get
            {
                if (profileAttributes == null)
                {
                    profileAttributes = new List<VGGroupProfileAttribute>();
                    profileAttributes = _runtime.Groups.GetAllProfileAttributes(0, int.MaxValue);
                }
                return profileAttributes;
            }
        }
        private List<VGGroupProfileAttribute> profileAttributes;

        private VGGroupDocumentationSettings _groupSettings;
        internal VGGroupDocumentation(VGDocumentationSettings settings) : base(settings)
        {
            _groupSettings = settings.Groups;
        }

        /// <summary>
        /// The group itself is documented through the base call, which reaches AddAttributes, and
        /// then its children are added on following pages.
        /// </summary>
        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            _runtime = runtime;
            base.GenerateDocumentation(entity, section, runtime);
            // If the entity is not a VGGroup, the cast gives null.
            VGGroup group = entity as VGGroup;
            GetReportSectionForChildGroup(group, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            _runtime = runtime;
            VGGroup @group = entity as VGGroup;
            // A group documented at the top level has no parent, so its "Parent Name" shows "no
            // parent".
            AddAttributesForGroups(group, section, runtime, null);
        }

        public void AddAttributesForGroups(VGGroup group, NodeSection section, VGSecurityRuntime runtime, VGGroup parentGroup)
        {
            _runtime = runtime;
            // The id-to-name map is rebuilt for each group and keeps the first name seen for each
            // id. It is used to prefix role and permission names.
            Dictionary<Guid, string> _lstApplications = new Dictionary<Guid, string>();
            foreach (VGApplication application in _runtime.Application.GetAllApplications())
            {
                if (!_lstApplications.ContainsKey(application.Id))
                {
                    _lstApplications.Add(application.Id, application.Name);
                }
            }

            // The group's own subsection receives the property table and profile values, while the
            // child, role, user and permission lists go on the section passed in.
            NodeSection subSection = section.GetSection(group.Name, false);

            // Primary progress has seven steps. SetIncrease runs before each stage even when that
            // stage is switched off, so every group walks the same steps.
            ProgressReporter.Primary.TotalStep = 7;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing group: " + group.Name);

            ProgressReporter.Primary.SetIncrease();
            if (_groupSettings.ShowProperties)
            {
                List<VGGroup> descendantGroupsFromGroup = runtime.Groups.GetDescendantGroupsFromGroup(group);

                // The total is the item count plus 2: one step for the opening SetProgress, one
                // per item, and the last step set directly. For example, 3 descendants give 5
                // steps.
                ProgressReporter.Secondary.TotalStep = descendantGroupsFromGroup.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing group's properties");

                Property.Add("Id", group.Id.ToString());
                Property.Add("Name", group.Name);
                Property.Add("Display Name", group.DisplayName);
                Property.Add("Description", group.Description);
                Property.Add("Parent Name", parentGroup != null ? parentGroup.Name : "no parent");
                Property.Add("Contextual", group.IsContextual.ToString());
                Property.Add("Multi User Profile Supported", group.IsMultiUserProfileSupported.ToString());

                AddProperties(subSection);

                if (descendantGroupsFromGroup.Count > 0)
                {
                    section.AddTitle3("Child groups:", true);
                    Dictionary<string, VGItem> childGroups = new Dictionary<string, VGItem>();
                    foreach (VGGroup childGroup in descendantGroupsFromGroup)
                    {
                        ProgressReporter.Secondary.SetIncrease();
                        // Child groups are de-duplicated by their id string, and the first one
                        // seen is kept.
                        if (!childGroups.ContainsKey(childGroup.Id.ToString()))
                        {
                            VGItem child = new VGItem()
                            {
                                Id = childGroup.Id.ToString(),
                                Name = childGroup.Name,
                                Description = childGroup.Description
                            };
                            childGroups.Add(childGroup.Id.ToString(), child);
                        }
                    }
                    section.AddProperties(childGroups);
                }
                else
                {
                    section.AddTitle3("Don't have children group", true);
                }

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();

            if (_groupSettings.ShowProfileValues)
            {
                // Reading the property loads the list once; this assignment stores the same list
                // back in the field.
                profileAttributes = ProfileAttributes;
                ProgressReporter.Secondary.TotalStep = profileAttributes.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing group's profile attributes");

                string valueString = string.Empty;
                List<VGKeyValue> keyValues = new List<VGKeyValue>();
                foreach (VGGroupProfileAttribute profileAttribute in profileAttributes)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    if (profileAttribute.IsVisible)
                    {
                        // Any failure while reading or formatting a value drops just that
                        // attribute, and the remaining attributes continue.
                        try
                        {
                            // DateTime attributes are read through the typed getter before
                            // formatting; all other types use the untyped value's ToString.
                            if (profileAttribute.DataTypeEnum == CommonProfileAttribute.VGCommonProfileDataType.DateTime)
                            {
                                valueString = group.GetValue<DateTime>(profileAttribute.Id).ToString();
                            }
                            else
                            {
                                valueString = group.GetValue(profileAttribute.Id).ToString();
                            }
                            keyValues.Add(new VGKeyValue(profileAttribute.DisplayName, valueString));
                        }
                        catch { }
                    }
                }

                if (keyValues.Count > 0)
                {
                    // Rows are ordered by display name using culture-aware string comparison.
                    keyValues.Sort(delegate (VGKeyValue key1, VGKeyValue key2)
                    {
                        return key1.Key.CompareTo(key2.Key);
                    });
                }
                // The "Group Profile Values" section is added even when no visible attribute
                // produced a value.
                subSection.AddSection(keyValues, "Group Profile Values", "Display Name", "Group Profile Value");
                keyValues.Clear();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            // This one variable is reused: the roles, users and permissions stages each assign a
            // new dictionary when they have items.
            Dictionary<string, string> lstProperties = null;
            ProgressReporter.Primary.SetIncrease();
            if (_groupSettings.ShowRoles)
            {
                List<VGRole> lstRoles = runtime.Groups.GetRolesFromGroup(group);
                ProgressReporter.Secondary.TotalStep = lstRoles.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing group's roles");

                if (lstRoles.Count > 0)
                {
                    lstProperties = new Dictionary<string, string>();
                    foreach (VGRole current in lstRoles)
                    {
                        ProgressReporter.Secondary.SetIncrease();
                        // A role whose application is known is shown as "App.Role"; two roles with
                        // the same prefixed name collapse to the first one's comment.
                        string name = GetEntityNameWithApp(current.Name, current.ApplicationId, _lstApplications);
                        if (!lstProperties.ContainsKey(name))
                        {
                            lstProperties.Add(name, current.Comment);
                        }
                    }
                    section.AddTitle3("Roles", true);
                    section.AddProperties(lstProperties);
                }
                else
                {
                    section.AddTitle3("No roles for this group", true);
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_groupSettings.ShowUsers)
            {
                List<VGMembershipUser> lstUsers = runtime.Groups.GetUsersFromGroup(group);
                ProgressReporter.Secondary.TotalStep = lstUsers.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing group's users");

                if (lstUsers.Count > 0)
                {
                    lstProperties = new Dictionary<string, string>();

                    foreach (VGMembershipUser current in lstUsers)
                    {
                        ProgressReporter.Secondary.SetIncrease();
                        // Users are keyed by user name, so a repeated name keeps the first
                        // comment.
                        if (!lstProperties.ContainsKey(current.UserName))
                        {
                            lstProperties.Add(current.UserName, current.Comment);
                        }
                    }
                    section.AddTitle3("Users", true);
                    section.AddProperties(lstProperties);
                }
                else
                {
                    section.AddTitle3("No users for this group", true);
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_groupSettings.ShowPermissions)
            {
                List<VGPermission> lstPermissions = runtime.Permissions.GetPermissionsByGroup(group);
                ProgressReporter.Secondary.TotalStep = lstPermissions.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing group's permissions");

                if (lstPermissions.Count == 0)
                {
                    section.AddTitle3("No permissions for this group", true);
                }
                else
                {
                    lstProperties = new Dictionary<string, string>();
                    foreach (VGPermission current in lstPermissions)
                    {
                        ProgressReporter.Secondary.SetIncrease();
                        string name = GetEntityNameWithApp(current.Name, current.ApplicationId, _lstApplications);
                        if (!lstProperties.ContainsKey(name))
                        {
                            lstProperties.Add(name, current.Description);
                        }
                    }
                    section.AddTitle3("Permissions", true);
                    section.AddProperties(lstProperties);
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            // This forces the primary bar to full whichever stages ran.
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }

        /// <summary>
        /// The children are documented depth-first: each child group is written, a page break
        /// follows, and then that child's own children are written.
        /// </summary>
        private void GetReportSectionForChildGroup(VGGroup objParentGroup, NodeSection section, VGSecurityRuntime runtime)
        {
            List<VGGroup> descendantGroupsFromGroup = runtime.Groups.GetDescendantGroupsFromGroup(objParentGroup);
            // The children are sorted by name so the report order is stable.
            descendantGroupsFromGroup.Sort(delegate (VGGroup a, VGGroup b) { return a.Name.CompareTo(b.Name); });

            if (descendantGroupsFromGroup.Count > 0)
            {

                foreach (VGGroup group in descendantGroupsFromGroup)
                {
                    // The group whose list held the child is passed as its parent, and it fills
                    // the child's "Parent Name" row.
                    AddAttributesForGroups(group, section, runtime, objParentGroup);
                    section.AddNewPage();
                    GetReportSectionForChildGroup(group, section, runtime);
                }
            }
        }

        /// <summary>
        /// With the application "Sales" known for appId and the entity "Admin", the result is
        /// "Sales.Admin". If appId is not in the map, the result is just "Admin".
        /// </summary>
        private string GetEntityNameWithApp(string entityName, Guid appId, Dictionary<Guid, string> _lstApplications)
        {
            string appName = string.Empty;
            string value = string.Empty;

            if (_lstApplications.ContainsKey(appId))
            {
                appName = _lstApplications[appId];
                value = string.Format("{0}.{1}", appName, entityName);
            }
            else
            {
                value = entityName;
            }

            return value;
        }
    }
}

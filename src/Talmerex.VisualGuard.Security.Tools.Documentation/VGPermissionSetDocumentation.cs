/*
 * Writes a permission set's section: AddAttributes casts the entity to VGPermissionSet and gets a
 * subsection named after it. Each gated by its own flag in settings.Applications.PermissionSets,
 * it then adds the set's properties, a table of granted permission sets, a table of granted
 * permissions with their attribute defaults, and a table of roles the runtime reports for the set.
 * The three tables share one key/value list, which is sorted by key before writing and cleared
 * afterwards. Unlike the module class there is no try/catch, so exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal sealed class VGPermissionSetDocumentation : VGEntityBase
    {
        private VGPermissionSetDocumentationSettings _permissionSetSettings;

        internal VGPermissionSetDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            _permissionSetSettings = settings.Applications.PermissionSets;
        }

        /// <summary>
        /// Appends "ValueType Name = DefaultValue, " for each attribute, keeping the trailing
        /// separator. For example, attributes (String, Mode, A) and (Int32, Max, 5) give "String
        /// Mode = A, Int32 Max = 5, ", and an empty collection gives an empty string.
        /// </summary>
        private string GetAttributeValues(Membership.VGPermissionAttributeCollection vGPermissionAttributeCollection)
        {
            string attributesValue = string.Empty;

            foreach (VGPermissionAttribute attribute in vGPermissionAttributeCollection)
            {
                attributesValue = attributesValue + string.Format("{0} {1} = {2}, ", attribute.ValueType, attribute.Name, attribute.DefaultValue);
            }

            return attributesValue;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            List<VGKeyValue> keyValueList = new List<VGKeyValue>();
            // The caller must pass a VGPermissionSet; otherwise the cast yields null and reading
            // permissionSet.Name on the next line throws.
            VGPermissionSet permissionSet = entity as VGPermissionSet;

            NodeSection permissionSetNodeSection = iTextSharpHelper.GetSection(section, permissionSet.Name, false);

            // Six primary steps are declared and SetIncrease runs five times. The last line then
            // sets CurrentStep to TotalStep, so the bar ends full whichever flags are set.
            ProgressReporter.Primary.TotalStep = 6;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing PermissionSet: " + permissionSet.Name);

            if (_permissionSetSettings.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing permissionset properties");

                Property.Add("Name", permissionSet.Name);
                Property.Add("Description", permissionSet.Comment);
                Property.Add("Can be grantaed to roles", permissionSet.CanBeGrantedToRole.ToString());
                Property.Add("Last Modification", permissionSet.LastModificationLT.ToString());
                Property.Add("Id", permissionSet.Id.ToString());

                AddProperties(permissionSetNodeSection);

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSetSettings.ShowPermissionSets)
            {
                // Each table's secondary total is its item count plus two, so 4 granted sets give
                // a TotalStep of 6. An empty collection still leads to an AddSection call with an
                // empty list.
                VGPermissionSetCollection permissionSetList = permissionSet.GrantedPermissionSets;

                ProgressReporter.Secondary.TotalStep = permissionSetList.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing granted permissionsets");

                foreach (VGPermissionSet iPermissionSet in permissionSetList)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    keyValueList.Add(new VGKeyValue(iPermissionSet.Name, iPermissionSet.Comment));
                }

                // Orders rows by key using string.CompareTo, which compares with the current
                // culture.
                keyValueList.Sort(delegate(VGKeyValue key1, VGKeyValue key2)
                {
                    return key1.Key.CompareTo(key2.Key);
                });

                iTextSharpHelper.AddSection(permissionSetNodeSection, keyValueList, "Granted Permission Sets", "DisplayName", "Description");
                // Cleared so the permissions table that follows starts from an empty list.
                keyValueList.Clear();

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSetSettings.ShowPermissions)
            {
                VGPermissionCollection iPermissionList = permissionSet.GrantedPermissions;

                ProgressReporter.Secondary.TotalStep = iPermissionList.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing granted permissions");

                // Reset on every iteration so a permission without attributes never shows the
                // previous permission's defaults.
                string _extendedAttributes = null;
                foreach (VGPermission permission in iPermissionList)
                {
                    ProgressReporter.Secondary.SetIncrease();

                    if (permission.Attributes.Count > 0)
                    {
                        _extendedAttributes = GetAttributeValues(permission.Attributes);
                    }
                    else
                    {
                        _extendedAttributes = null;
                    }

                    // The key is the name plus the bracketed attribute list. For example, "Read"
                    // with one Int32 Max default 5 becomes "Read (Int32 Max = 5, )", and without
                    // attributes it becomes "Read " with a trailing space. Sorting by this key
                    // therefore orders by permission name first.
                    keyValueList.Add(new VGKeyValue(string.Format("{0} {1}", permission.Name, (string.IsNullOrEmpty(_extendedAttributes) ? string.Empty : string.Format("({0})", _extendedAttributes))), permission.Description));
                }

                keyValueList.Sort(delegate(VGKeyValue key1, VGKeyValue key2)
                {
                    return key1.Key.CompareTo(key2.Key);
                });

                iTextSharpHelper.AddSection(permissionSetNodeSection, keyValueList, "Granted Permissions", "DisplayName", "Description");
                keyValueList.Clear();

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSetSettings.ShowRoles)
            {
                // Roles are looked up through the runtime by permission set rather than read from
                // the set itself.
                VGRoleCollection roleCollection = runtime.Roles.GetRolesByPermissionSet(permissionSet);

                // Roles get their own total, with two extra steps as in the sections above, and
                // each role advances the secondary bar from step one.
                ProgressReporter.Secondary.TotalStep = roleCollection.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing granted roles");
                foreach (VGRole role in roleCollection)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    keyValueList.Add(new VGKeyValue(role.Name, role.Comment));
                }

                keyValueList.Sort(delegate(VGKeyValue key1, VGKeyValue key2)
                {
                    return key1.Key.CompareTo(key2.Key);
                });

                iTextSharpHelper.AddSection(permissionSetNodeSection, keyValueList, "Granted Roles", "DisplayName", "Description");
                keyValueList.Clear();

                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}

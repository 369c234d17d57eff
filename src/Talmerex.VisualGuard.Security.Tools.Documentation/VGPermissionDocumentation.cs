/*
 * Writes the documentation for each permission in four setting-controlled stages: properties,
 * attributes, the permission sets that grant it, and its security actions. Each stage moves the
 * primary progress bar and reports items on the secondary one. Permission sets are fetched once
 * per application and cached on the instance. Because of that, one documenter used across many
 * permissions does not reload them. Actions are handed to a separate action documenter.
 */
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    class VGPermissionDocumentation : VGEntityBase
    {
        private VGPermissionDocumentationSettings _permissionSettings;
        /// <summary>
        /// Maps an application's repository id to its permission sets. Entries are added and never
        /// removed, so the cache grows with each application met during this instance's life.
        /// </summary>
        private Dictionary<Guid, VGPermissionSetCollection> permissionSetCache = new Dictionary<Guid, VGPermissionSetCollection>();

        internal VGPermissionDocumentation(VGDocumentationSettings settings) : base(settings)
        {
            _permissionSettings = settings.Applications.Permissions;
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // One list is reused by every stage and cleared after each AddSection.
            List<VGKeyValue> keyValues = new List<VGKeyValue>();
            VGPermission permission = entity as VGPermission;
            NodeSection subSection = section.GetSection(permission.Name, false);

            // Seven primary steps are set, and SetIncrease is called before each stage whether or
            // not it runs; the last line forces the bar to full.
            ProgressReporter.Primary.TotalStep = 7;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing Permission: " + permission.Name);

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSettings.ShowProperties)
            {
                ProgressReporter.Secondary.TotalStep = 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing permission's properties");

                Property.Add("Name", permission.Name);
                Property.Add("Description", permission.Description);
                Property.Add("Full Name", permission.FullName);
                Property.Add("Last Modification", permission.LastModificationLT.ToString());
                Property.Add("Id", permission.Id.ToString());

                AddProperties(subSection);

                ProgressReporter.Secondary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSettings.ShowProfileValues)
            {
                Membership.VGPermissionAttributeCollection perAttributes = permission.Attributes;
                ProgressReporter.Secondary.TotalStep = perAttributes.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing permission attributes");

                VGKeyValue kevalue = null;
                foreach (VGPermissionAttribute perAttribute in perAttributes)
                {
                    ProgressReporter.Secondary.SetIncrease();
                    // A row's key is the value type, a space, then the name: type "Int32" with
                    // name "Max" gives "Int32 Max". A null default value becomes an empty string
                    // through Convert.ToString.
                    kevalue = new VGKeyValue(string.Format("{0} {1}", perAttribute.ValueType, perAttribute.Name), Convert.ToString(perAttribute.DefaultValue));
                    keyValues.Add(kevalue);
                }

                keyValues.Sort(delegate (VGKeyValue key1, VGKeyValue key2)
                {
                    return key1.Key.CompareTo(key2.Key);
                });


                // The attribute section is added even when the permission has no attributes.
                subSection.AddSection(keyValues, "Permission Attribute", "DisplayName", "Description");
                keyValues.Clear();
                ProgressReporter.Secondary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            if (_permissionSettings.ShowPermissionSets)
            {
                // If the lookup throws, nothing is cached and the error is passed on to the
                // caller.
                if (!permissionSetCache.ContainsKey(permission.ApplicationId))
                {
                    try
                    {
                        VGApplication app = runtime.Application.GetApplication(permission.ApplicationId);
                        VGPermissionSetCollection permissionSets = runtime.PermissionSets.GetPermissionSetByApplication(app);
                        permissionSetCache.Add(app.RepositoryId, permissionSets);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                // The secondary total counts cached applications, not permission sets. For
                // example, two cached applications give 4 steps.
                ProgressReporter.Secondary.TotalStep = permissionSetCache.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing permissionsets for permissions");

                // Every cached application is scanned, not only this permission's application.
                // Each one adds its own "Assigned to" section listing the sets whose
                // GrantedPermissions contain this permission, and that section can be empty.
                foreach (KeyValuePair<Guid, VGPermissionSetCollection> item in permissionSetCache)
                {
                    ProgressReporter.Secondary.SetIncrease();

                    foreach (VGPermissionSet permissionSet in item.Value)
                    {
                        if (permissionSet.GrantedPermissions.Contains(permission))
                        {
                            keyValues.Add(new VGKeyValue(permissionSet.Name, permissionSet.Comment));
                        }

                    }
                    keyValues.Sort(delegate (VGKeyValue key1, VGKeyValue key2)
                    {
                        return key1.Key.CompareTo(key2.Key);
                    });
                    subSection.AddSection(keyValues, "Assigned to", "DisplayName", "Description");
                    keyValues.Clear();
                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            NodeDocument document = section.Document;
            // Actions are documented only when the section belongs to a document.
            if (document != null && _permissionSettings.ShowSecurityActions)
            {
                List<VGAction> actions = runtime.Actions.GetAllActionFromPermission(permission);
                ProgressReporter.Secondary.TotalStep = actions.Count + 2;
                ProgressReporter.Secondary.SetProgress(1, "Processing security actions for permissions");
                if (actions.Count > 0)
                {
                    // The secondary bar moves once for the whole action list, not once per action.
                    ProgressReporter.Secondary.SetIncrease();
                    NodeSection sub = subSection.GetSection("Details of security actions", false);
                    // The action documenter is built with null settings and shared by all of this
                    // permission's actions, which it writes into a subsection under the
                    // permission.
                    VGIBaseDocumentationEntity actionDoc = new VGSecurityActionDocumentation(null);

                    foreach (VGAction action in actions)
                    {
                        actionDoc.GenerateDocumentation<VGAction>(action, sub, runtime);
                    }

                }
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }

            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}

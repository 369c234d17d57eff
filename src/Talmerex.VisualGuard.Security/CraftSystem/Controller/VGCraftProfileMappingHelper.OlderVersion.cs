/*
 * Keeps module profile mappings in two places: the ModuleMappedProfileAttributes list stored on
 * each module and separate mapping records that the connection creates and deletes. Create checks
 * the module list for a duplicate, creates the record, then appends it to the module and updates
 * the module. Delete checks the module, the profile attribute and the module attribute, refuses
 * auto-mapped pairs, then removes the mapping from both places. RepairModuleMappingData treats the
 * module's list as the reference and rebuilds the separate records from it when the two differ.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal class VGCraftProfileMappingHelper
    {
        private VGCraftController _controller;

        internal VGCraftProfileMappingHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        /// <summary>
        /// Throws when the module has no mapping list, when the profile attribute cannot be found,
        /// or when the module attribute id is not among the attributes
        /// Controller.GetAllModuleProfileAttributes returns for the module's Name.
        /// </summary>
        internal void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            VGModuleInformation moduleInformation = Controller.Connection.GetModuleById(vgMappedProfileAttribute.ModuleId, false);
            System.Collections.Generic.List<VGModuleMappedProfileInformation> mappedProfileAttributes = moduleInformation.ModuleMappedProfileAttributes;

            if (mappedProfileAttributes == null)
            {
                throw new InvalidOperationException("Could not find any mapping for module.");
            }

            VGProfileAttributeInformation profileAttribute = Controller.Connection.GetProfileAttributById(vgMappedProfileAttribute.VGProfileAttributeId);

            if (profileAttribute == null)
            {
                throw new InvalidOperationException("Could not find mapped user profile attribute.");
            }

            VGIdentityModuleProfileAttribute moduleProfileAttribute = Controller.GetAllModuleProfileAttributes(moduleInformation.Name).Find(delegate (VGIdentityModuleProfileAttribute x) { return x.Id == vgMappedProfileAttribute.ModuleProfileAttributeId; });

            if (moduleProfileAttribute == null)
            {
                throw new InvalidOperationException("Could not find mapped module profile attribute.");
            }

            // A pair whose module attribute AttributeInformationType equals the profile
            // attribute's VGInternalInformationType is treated as auto mapped and cannot be
            // deleted; this throws VGInvalidOperationException at TraceLevel.Warning.
            if (moduleProfileAttribute.AttributeInformationType == profileAttribute.VGInternalInformationType)
            {
                throw new VGInvalidOperationException("You are not allowed to delete this mapping, as it is auto mapped via VGAttributeInformationType.", System.Diagnostics.TraceLevel.Warning);
            }

            // The argument is replaced by the entry from the module's own list, matched by Id, so
            // Remove gets an element that is in the list; when no Id matches, nothing is deleted
            // and no error is raised.
            vgMappedProfileAttribute = mappedProfileAttributes.Find(delegate (VGModuleMappedProfileInformation x) { return x.Id == vgMappedProfileAttribute.Id; });
            if (vgMappedProfileAttribute != null)
            {
                mappedProfileAttributes.Remove(vgMappedProfileAttribute);
                // The module is updated before the separate record is deleted, so a failure in the
                // delete leaves the module already without the mapping.
                Controller.Connection.UpdateModule(moduleInformation, false);
                Controller.Connection.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
            }
        }
        /// <summary>
        /// The duplicate check compares ModuleId, VGProfileAttributeId and ModuleProfileAttributeId
        /// against the module's list only, not against stored records. The object returned by the
        /// connection is the one appended to the module and returned.
        /// </summary>
        internal VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGProfileAttributeInformation vgProfile, VGIdentityModuleProfileAttribute moduleProfileAttribute)
        {
            VGModuleMappedProfileInformation mappedAttribute = new VGModuleMappedProfileInformation();
            mappedAttribute.ModuleId = moduleProfileAttribute.ModuleId;
            mappedAttribute.VGProfileAttributeId = vgProfile.Id;
            mappedAttribute.ModuleProfileAttributeId = moduleProfileAttribute.Id;
            VGModuleInformation moduleInformation = Controller.Connection.GetModuleById(moduleProfileAttribute.ModuleId, false);
            if (IsMappingExists(moduleInformation, mappedAttribute))
            {
                throw new InvalidOperationException("Module Profile mapping already exists.");
            }
            mappedAttribute = Controller.Connection.CreateModuleProfileMappedAttribute(mappedAttribute);

            // The first mapping of a module creates its list.
            if (moduleInformation.ModuleMappedProfileAttributes == null)
            {
                moduleInformation.ModuleMappedProfileAttributes = new System.Collections.Generic.List<VGModuleMappedProfileInformation>();
            }

            moduleInformation.ModuleMappedProfileAttributes.Add(mappedAttribute);
            Controller.Connection.UpdateModule(moduleInformation, false);

            return mappedAttribute;
        }

        /// <summary>
        /// With a null list, the list is set to empty in memory only (the module is not updated
        /// here) and all stored records of the module are deleted, with any error ignored.
        /// </summary>
        internal void RepairModuleMappingData(VGModuleInformation moduleInformation)
        {
            if (moduleInformation.ModuleMappedProfileAttributes == null)
            {
                moduleInformation.ModuleMappedProfileAttributes = new System.Collections.Generic.List<VGModuleMappedProfileInformation>();
                try
                {
                    Controller.Connection.DeleteProfileMappingByModuleId(moduleInformation.Id);
                }
                catch {}
                return;
            }

            bool isRepared = false;
            VGCraftList<VGModuleMappedProfileInformation> allMappedAttributes = Controller.Connection.GetAllModuleProfileMappedAttributesByModuleID(moduleInformation.Id);
            // Example: the module list has 2 entries and the store has 3, so the counts differ and
            // a rebuild follows. With equal counts, every module entry must match a stored record
            // on ModuleId, ModuleProfileAttributeId and VGProfileAttributeId; record Ids are not
            // compared.
            if (moduleInformation.ModuleMappedProfileAttributes.Count != allMappedAttributes.Count)
            {
                isRepared = true;
            }
            else
            {
                foreach (VGModuleMappedProfileInformation mappedAttribute in moduleInformation.ModuleMappedProfileAttributes)
                {
                    if (allMappedAttributes.Find(delegate (VGModuleMappedProfileInformation x) { return mappedAttribute.ModuleId == x.ModuleId && mappedAttribute.ModuleProfileAttributeId == x.ModuleProfileAttributeId && mappedAttribute.VGProfileAttributeId == x.VGProfileAttributeId; }) == null)
                    {
                        isRepared = true;
                        break;
                    }
                }
            }
            if (!isRepared)
            {
                return;
            }
            try
            {
                // Rebuild deletes every record of the module and then creates one per list entry;
                // an exception is only traced, so it can leave fewer records than entries.
                Controller.Connection.DeleteProfileMappingByModuleId(moduleInformation.Id);

                foreach (VGModuleMappedProfileInformation moduleProfile in moduleInformation.ModuleMappedProfileAttributes)
                {
                    Controller.Connection.CreateModuleProfileMappedAttribute(moduleProfile);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// A null mapping list counts as no match; otherwise all three ids must be equal.
        /// </summary>
        private bool IsMappingExists(VGModuleInformation moduleInformation, VGModuleMappedProfileInformation profileInformation)
        {
            bool found = false;
            if (moduleInformation.ModuleMappedProfileAttributes == null)
            {
                found = false;
            }
            else
            {
                found = moduleInformation.ModuleMappedProfileAttributes.Exists(delegate (VGModuleMappedProfileInformation x) 
                    { return x.ModuleId == profileInformation.ModuleId && x.VGProfileAttributeId == profileInformation.VGProfileAttributeId && x.ModuleProfileAttributeId == profileInformation.ModuleProfileAttributeId; });
            }
            return found;
        }
    }
}

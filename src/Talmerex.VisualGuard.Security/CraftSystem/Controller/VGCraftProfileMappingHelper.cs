/*
 * Keeps module-to-profile-attribute mappings in step in two places: the
 * ModuleMappedProfileAttributes list saved with each module through UpdateModule, and the
 * repository's separate mapping records. Creating and deleting a mapping change both, and
 * RepairModuleMappingData rebuilds the records from the module's list when the two disagree. Two
 * mappings count as the same when ModuleId, VGProfileAttributeId and ModuleProfileAttributeId all
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.Graphic;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.UserProfile;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftProfileMappingHelper
    {
        #region Constructor
        internal VGCraftProfileMappingHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        #endregion

        #region Properties
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws if the module has no mapping list, the user profile attribute is missing, or the
        /// module attribute is not among the module's attributes. It also refuses a mapping whose
        /// module attribute has the same information type as the user attribute, since that mapping
        /// is automatic.
        /// </summary>
        internal void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            Module.VGModuleInformation module = Controller.Connection.GetModuleById(vgMappedProfileAttribute.ModuleId, false);
            List<VGModuleMappedProfileInformation> lstMappedProfileAttributes = module.ModuleMappedProfileAttributes;
            if (lstMappedProfileAttributes == null)
                throw new InvalidOperationException("Could not find any mapping for module.");
            VGProfileAttributeInformation userProfile = Controller.Connection.GetProfileAttributById(vgMappedProfileAttribute.VGProfileAttributeId);
            if (userProfile == null)
                throw new InvalidOperationException("Could not find mapped user profile attribute.");
            // Module attributes are looked up by the module's name and matched on the mapping's
            // ModuleProfileAttributeId.
            List<VGIdentityModuleProfileAttribute> listModuleProfileAttributes = Controller.GetAllModuleProfileAttributes(module.Name);
            VGIdentityModuleProfileAttribute moduleProfileAttribute = listModuleProfileAttributes.Find(delegate(VGIdentityModuleProfileAttribute x) { return x.Id == vgMappedProfileAttribute.ModuleProfileAttributeId; });
            if (moduleProfileAttribute == null)
                throw new InvalidOperationException("Could not find mapped module profile attribute.");
            if (moduleProfileAttribute.AttributeInformationType == userProfile.VGInternalInformationType)
            {
                throw new VGInvalidOperationException("You are not allowed to delete this mapping, as it is auto mapped via VGAttributeInformationType.", TraceLevel.Warning);
            }
            // Replaces the argument with the instance held in the module's list, matched by Id, so
            // Remove takes out that exact element; if no entry has that Id, neither the module nor
            // the records change.
            vgMappedProfileAttribute = lstMappedProfileAttributes.Find(delegate(VGModuleMappedProfileInformation x) { return x.Id == vgMappedProfileAttribute.Id; });
            if (vgMappedProfileAttribute != null)
            {
                lstMappedProfileAttributes.Remove(vgMappedProfileAttribute);
                // The module is saved before the separate record is deleted.
                Controller.Connection.UpdateModule(module, false);
                Controller.Connection.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
            }
        }

        /// <summary>
        /// Builds a mapping from the module attribute's ModuleId and Id and the profile attribute's
        /// Id, and refuses it when the module already holds an equal one. It then creates the
        /// record, appends the instance returned by the connection to the module's list and saves
        /// the module.
        /// </summary>
        internal VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGProfileAttributeInformation vgProfile, VGIdentityModuleProfileAttribute moduleProfileAttribute)
        {
            VGModuleMappedProfileInformation vgMappedProfileAttribute = new VGModuleMappedProfileInformation();
            vgMappedProfileAttribute.ModuleId = moduleProfileAttribute.ModuleId;
            vgMappedProfileAttribute.VGProfileAttributeId = vgProfile.Id;
            vgMappedProfileAttribute.ModuleProfileAttributeId = moduleProfileAttribute.Id;
            Module.VGModuleInformation module = Controller.Connection.GetModuleById(moduleProfileAttribute.ModuleId, false);
            if (IsMappingExists(module, vgMappedProfileAttribute))
                throw new InvalidOperationException("Module Profile mapping already exists.");
            vgMappedProfileAttribute = Controller.Connection.CreateModuleProfileMappedAttribute(vgMappedProfileAttribute);
            // A module with no list yet gets an empty one so the new mapping can be added.
            if (module.ModuleMappedProfileAttributes == null)
                module.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>();
            module.ModuleMappedProfileAttributes.Add(vgMappedProfileAttribute);
            Controller.Connection.UpdateModule(module, false);
            return vgMappedProfileAttribute;
        }

        /// <summary>
        /// Check module mapping data and repair.
        /// </summary>
        /// <param name="moduleInformation"></param>
        internal void RepairModuleMappingData(Module.VGModuleInformation moduleInformation)
        {
            // With no list, the module is given an empty one in memory and every stored record for
            // it is deleted, ignoring any failure of that delete. This change to moduleInformation
            // is not saved here.
            if (moduleInformation.ModuleMappedProfileAttributes == null)
            {
                moduleInformation.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>();
                try
                {
                    Controller.Connection.DeleteProfileMappingByModuleId(moduleInformation.Id);
                }
                catch
                {
                    //ignore - no need to process further
                }
            }
            else
            {
                bool isInconsistent = false;

                VGCraftList<VGModuleMappedProfileInformation> mappedAttributes = Controller.Connection.GetAllModuleProfileMappedAttributesByModuleID(moduleInformation.Id);
                // Example: two list entries against three records differ in count and force a
                // rebuild. With equal counts, each list entry must find a record with the same
                // three ids; the record's own Id is not compared.
                if (moduleInformation.ModuleMappedProfileAttributes.Count != mappedAttributes.Count)
                    isInconsistent = true;
                else
                {
                    //In case of same number of mapped attributes check deeply
                    foreach (VGModuleMappedProfileInformation mappedAttribute in moduleInformation.ModuleMappedProfileAttributes)
                    {
                        VGModuleMappedProfileInformation matchedAttribute =
                            mappedAttributes.Find(delegate(VGModuleMappedProfileInformation x)
                                                  {
                                                      return
                                                          mappedAttribute.ModuleId == x.ModuleId &&
                                                          mappedAttribute.ModuleProfileAttributeId == x.ModuleProfileAttributeId &&
                                                          mappedAttribute.VGProfileAttributeId == x.VGProfileAttributeId;
                                                  });
                        if (matchedAttribute == null)
                        {
                            isInconsistent = true;
                            break;
                        }
                    }
                }

                if (!isInconsistent)
                {
                    //Nothing to do here its look consistent
                    return;
                }

                // The rebuild deletes all records of the module and recreates one per list entry;
                // an exception is traced and stops the rebuild, which can leave fewer records than
                // entries.
                try
                {
                    //Delete all existing mapped attribute
                    Controller.Connection.DeleteProfileMappingByModuleId(moduleInformation.Id);
                    //add all to purse mapping
                    foreach (VGModuleMappedProfileInformation mappedAttribute in moduleInformation.ModuleMappedProfileAttributes)
                    {
                        Controller.Connection.CreateModuleProfileMappedAttribute(mappedAttribute);
                    }
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }
        }

        /// <summary>
        /// A null list means no mapping exists.
        /// </summary>
        private bool IsMappingExists(Module.VGModuleInformation moduleInformation, VGModuleMappedProfileInformation profileInformation)
        {
            bool hasProfileMapping = false;
            if (moduleInformation.ModuleMappedProfileAttributes == null)
            {
                hasProfileMapping = false;
            }
            else
            {
                hasProfileMapping = moduleInformation.ModuleMappedProfileAttributes.Exists(delegate(Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation x) { return x.ModuleId == profileInformation.ModuleId && x.VGProfileAttributeId == profileInformation.VGProfileAttributeId && x.ModuleProfileAttributeId == profileInformation.ModuleProfileAttributeId; });
            }
            return hasProfileMapping;
        }

        #endregion

        #region Fields
        private VGCraftController _controller;

        #endregion
    }
}

using System;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	/// <summary>
	/// Mapping records are stored encrypted, the base default.
	/// </summary>
	internal class VGFileModuleMappedProfileManager : VGFileObjectManager<VGModuleMappedProfileInformation>
	{
		#region Constructors

		public VGFileModuleMappedProfileManager(VGFileRepositoryConnection connection) : base(connection, Model.VGFileExtension.ModuleMappedProfile) {}

		#endregion

		#region Methods

		/// <summary>
		/// Unlike the other managers, Create keeps the caller's Id, so the caller must set it
		/// before saving.
		/// </summary>
		public override VGModuleMappedProfileInformation Create(VGModuleMappedProfileInformation obj)
		{
			this.Save(obj, obj.Id.ToString());
			return obj;
		}

		public override VGModuleMappedProfileInformation Update(VGModuleMappedProfileInformation obj)
		{
			this.Save(obj, obj.Id.ToString());
			return obj;
		}

		/// <summary>
		/// Deletes all profile mapping for the specified module identifier
		/// </summary>
		/// <param name="moduleId">The module id.</param>
		public void DeleteProfileMappingByModuleId(Guid moduleId)
		{
            // All files are read into a separate list before any delete, so removing files inside
            // the loop does not disturb the enumeration.
            foreach (VGModuleMappedProfileInformation item in this.GetAllItems())
            {
                if (item.ModuleId == moduleId)
                {
                    this.DeleteById(item.Id.ToString());
                }
            }
		}

        /// <summary>
        /// Returns all module Profile Mapped Attributes according to the ModuleId
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            // Scans every mapping file; returns an empty list when none has this module id.
            VGCraftList<VGModuleMappedProfileInformation> modProfilMappedAttrList = new VGCraftList<VGModuleMappedProfileInformation>();
            foreach (VGModuleMappedProfileInformation item in this.GetAllItems())
            {
                if (item.ModuleId == moduleId)
                {
                    modProfilMappedAttrList.Add(item);
                }
            }
            return modProfilMappedAttrList;
        }

        /// <summary>
        /// Returns all module Profile Mapped Attributes according to the VGProfileAttributeId
        /// </summary>
        /// <param name="profileAttributeId">The profile attribute id.</param>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByVGProfileAttributeId(Guid profileAttributeId)
        {
            // Scans every mapping file; returns an empty list when none refers to this attribute.
            VGCraftList<VGModuleMappedProfileInformation> modProfilMappedAttrList = new VGCraftList<VGModuleMappedProfileInformation>();
            foreach (VGModuleMappedProfileInformation item in this.GetAllItems())
            {
                if (item.VGProfileAttributeId == profileAttributeId)
                {
                    modProfilMappedAttrList.Add(item);
                }
            }
            return modProfilMappedAttrList;
        }

        /// <summary>
        /// Deletes all profile mapping for the specified VGProfileAttribute identifier
        /// </summary>
        /// <param name="profileAttributeId">The module profileAttribute id.</param>
        public void DeleteProfileMappingByVGProfileAttributeId(Guid profileAttributeId)
        {
            // All files are read into a separate list before any delete, so removing files inside
            // the loop does not disturb the enumeration.
            foreach (VGModuleMappedProfileInformation item in this.GetAllItems())
            {
                if (item.VGProfileAttributeId == profileAttributeId)
                {
                    this.DeleteById(item.Id.ToString());
                }
            }
        }
		#endregion
	}
}

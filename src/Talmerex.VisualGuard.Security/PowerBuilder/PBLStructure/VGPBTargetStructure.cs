using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;

namespace Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure
{
    /// <summary>
    /// Entity class of composed PBTarget file.
    /// </summary>
    [Serializable]
    public sealed class VGPBTargetStructure
    {
        /// <summary>
        /// Original object read from Repository.
        /// </summary>
        private VGPBTargetStructureInformation _targetStructureOriginal;
        /// <summary>
        /// Object ready to be saved in Repository.
        /// </summary>
        private VGPBTargetStructureInformation _targetStrutureBeforeUpdate;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPBTargetStructure"/> class.
        /// </summary>
        /// <param name="targetStructure">Decomposed data considering PBL structure.</param>
        internal VGPBTargetStructure(VGPBTargetStructureInformation targetStructure)
        {
            Init(targetStructure);
        }

        internal void Init(VGPBTargetStructureInformation targetStructureInfo)
        {
            _targetStructureOriginal = targetStructureInfo;
            // Unlike the mappings class, a null argument is not guarded here, so calling Clone on
            // it throws.
            _targetStrutureBeforeUpdate = (VGPBTargetStructureInformation)_targetStructureOriginal.Clone();
        }

        internal VGPBTargetStructureInformation TargetStructureOriginal
        {
            get
            {
                return _targetStructureOriginal;
            }
        }
        /// <summary>
        /// This returns the working copy that all edits are applied to.
        /// </summary>
        internal VGPBTargetStructureInformation TargetStructureBeforeSaving
        {
            get
            {
                return _targetStrutureBeforeUpdate;
            }
        }

        /// <summary>
        /// PBL Structure data.
        /// </summary>
        public IReadOnlyCollection<VGPBPBLStructure> PBLStructure
        {
            get
            {
                return _targetStrutureBeforeUpdate.PBLStructure.AsReadOnly();
            }
        }

        /// <summary>
        /// Last modification executed on the WPT File.
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                return _targetStrutureBeforeUpdate.TimeStamp;
            }
        }
        /// <summary>
        /// Last modification executed on the WPT File converted in client's time zone, if any.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // When no cache is available, the stored timestamp is returned unconverted.
                return VGSecurityManager.Runtime.Cache == null ? LastModification : VGSecurityManager.Runtime.Cache.GetLocalTime(LastModification);
            }
        }

        /// <summary>
        /// Returns all the components of all PBLs inside the target that has been decomposed with
        /// this library.
        /// </summary>
        /// <returns>List of all the existing components.</returns>
        public List<VGPBComponentStructure> GetAllComponents()
        {
            // A new list is built on each call, so changing it does not alter the structure.
            List<VGPBComponentStructure> lstComponent = new List<VGPBComponentStructure>();
            foreach (VGPBPBLStructure pblStructure in this.PBLStructure)
            {
                lstComponent.AddRange(pblStructure.Components);
            }
            return lstComponent;
        }
        /// <summary>
        /// Returns all the components of all PBLs inside the target that has been decomposed with
        /// this library and with the type requested.
        /// </summary>
        /// <param name="componentType">Type of requested component</param>
        /// <returns>List of components with the type requested.</returns>
        public List<VGPBComponentStructure> GetAllComponents(VGPBTypeReader componentType)
        {
            // Matches from every PBL are collected in order, one PBL after another.
            List<VGPBComponentStructure> lstSelectedCompNames = new List<VGPBComponentStructure>();

            List<VGPBComponentStructure> lstComponent = new List<VGPBComponentStructure>();
            foreach (VGPBPBLStructure pblStructure in this.PBLStructure)
            {
                lstComponent = pblStructure.Components.Where(x => x.ComponentType == componentType).ToList();
                lstSelectedCompNames.AddRange(lstComponent);
            }
            return lstSelectedCompNames;
        }

        /// <summary>
        /// Adds the object passed as value. If a PBL structure with the same name already exists, it is replaced.
        /// </summary>
        /// <param name="pblStructure">Object to set.</param>
        public void SetPBLStructure(VGPBPBLStructure pblStructure)
        {
            VGArgumentValidation.CheckForNullReference(pblStructure, "pblStructure");
            VGArgumentValidation.CheckForEmptyString(pblStructure.PBLName, "pblStructure.Name");

            // PBL names are compared without regard to case, so only one entry per name is kept.
            VGPBPBLStructure itemToRemove = _targetStrutureBeforeUpdate.PBLStructure.Where(x => x.PBLName.ToUpperInvariant() == pblStructure.PBLName.ToUpperInvariant()).FirstOrDefault();
            if (itemToRemove != null)
            {
                _targetStrutureBeforeUpdate.PBLStructure.Remove(itemToRemove);
            }
            // The new structure is added at the end, so a replaced entry does not keep its old
            // position.
            _targetStrutureBeforeUpdate.PBLStructure.Add(pblStructure);
        }
    }
}

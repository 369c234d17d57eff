using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping
{
    /// <summary>
    /// The entity carries DB items' name and components' names that use them. Meta information 
    /// that can be required before various processes beginning, that require the mappings of DB items
    /// and components, as well.
    /// Type of the object inside WPT File: <see cref="VGPBFileNames.WPT_DB_ITEMS_TO_COMPONENTS_MAPPINGS"/>.
    /// </summary>
    [Serializable]
    public sealed class VGPBPSDBItemsToComponentsMappings
    {
        /// <summary>
        /// The original object read from WPT File.
        /// </summary>
        private VGPBPSDBItemsToComponentsMappingsInformation _componentMappingsInfoOriginal;
        /// <summary>
        /// The object is to update.
        /// </summary>
        private VGPBPSDBItemsToComponentsMappingsInformation _componentMappingsInfoBeforeUpdate;

        /// <summary>
        /// The original object read from WPT File.
        /// </summary>
        internal VGPBPSDBItemsToComponentsMappingsInformation ComponentMappingsInfoOriginal
        {
            get
            {
                return _componentMappingsInfoOriginal;
            }
        }
        /// <summary>
        /// The object is to update.
        /// </summary>
        internal VGPBPSDBItemsToComponentsMappingsInformation ComponentMappingsInfoBeforeUpdate
        {
            get
            {
                return _componentMappingsInfoBeforeUpdate;
            }
        }

        /// <summary>
        /// <see cref="VGPBPSDBItemToComponentsMapping"/>
        /// </summary>
        public IReadOnlyCollection<VGPBPSDBItemToComponentsMapping> ComponentMappings
        {
            get
            {
                return _componentMappingsInfoBeforeUpdate.ComponentMappings.AsReadOnly();
            }
        }
        /// <summary>
        /// Last modification executed on the WPT File.
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                return _componentMappingsInfoBeforeUpdate.TimeStamp;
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
        /// Initializes a new instance of the <see cref="VGPBPSDBItemsToComponentsMappings"/> class for an application.
        /// </summary>
        /// <param name="application">The target application component mapping file.</param>
        public VGPBPSDBItemsToComponentsMappings(VGApplication application)
        {
            // A new, empty mappings object is keyed only by the application's Id.
            VGPBPSDBItemsToComponentsMappingsInformation mappingsInfo = 
                new VGPBPSDBItemsToComponentsMappingsInformation(application.Id);

            Init(mappingsInfo);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPBPSDBItemsToComponentsMappings"/> class.
        /// </summary>
        /// <param name="componentMappingsInfo">DB items to components mappings information.</param>
        internal VGPBPSDBItemsToComponentsMappings(VGPBPSDBItemsToComponentsMappingsInformation componentMappingsInfo)
        {
            Init(componentMappingsInfo);
        }

        /// <summary>
        /// Initializes the instance with the given mappings information.
        /// </summary>
        /// <param name="componentMappingsInfo">DB items to components mappings information.</param>
        internal void Init(VGPBPSDBItemsToComponentsMappingsInformation componentMappingsInfo)
        {
            _componentMappingsInfoOriginal = componentMappingsInfo;

            // A null argument leaves the working copy unset, so any member that reads it will
            // throw afterwards.
            if (componentMappingsInfo == null)
                return;

            // Edits go to a clone, so the original copy keeps the values as they were read.
            _componentMappingsInfoBeforeUpdate = (VGPBPSDBItemsToComponentsMappingsInformation)_componentMappingsInfoOriginal.Clone();
        }

        /// <summary>
        /// Adds the object passed as value. If a component mapping with the same name already exists, 
        /// it is replaced.
        /// </summary>
        /// <param name="componentMapping">Object to set.</param>
        public void SetComponentMapping(VGPBPSDBItemToComponentsMapping componentMapping)
        {
            VGArgumentValidation.CheckForNullReference(componentMapping, "componentMapping");
            VGArgumentValidation.CheckForEmptyString(componentMapping.Name, "componentMapping.Name");

            // Names are compared without regard to case, so a mapping named "Orders" replaces one
            // named "ORDERS" and only one of them is kept.
            VGPBPSDBItemToComponentsMapping itemToRemove = _componentMappingsInfoBeforeUpdate.ComponentMappings.Where(x => x.Name.ToUpperInvariant() == componentMapping.Name.ToUpperInvariant()).FirstOrDefault();
            if (itemToRemove != null)
            {
                _componentMappingsInfoBeforeUpdate.ComponentMappings.Remove(itemToRemove);
            }

            // The new mapping is added at the end, so a replaced entry does not keep its old
            // position.
            _componentMappingsInfoBeforeUpdate.ComponentMappings.Add(componentMapping);
        }
    }
}

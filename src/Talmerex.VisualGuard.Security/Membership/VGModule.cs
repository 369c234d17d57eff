using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>Represents a VisualGuard module which can interact with the proper components and provide additional functionalities. (Encapsulating class for VGModuleInformation, adding Instance methods.)</summary>
    [Serializable]
    public sealed class VGModule : VGIDocumentationMembershipObject
    {
        /// <summary>
        /// Snapshot as loaded; Delete passes this one, not the edited copy.
        /// </summary>
        VGModuleInformation moduleOriginal;
        /// <summary>
        /// Working clone that all properties read and write, and that Update sends to the
        /// repository.
        /// </summary>
        VGModuleInformation moduleBeforeUpdate;
        /// <summary>
        /// Used to query configuration support by module name.
        /// </summary>
        VGModuleInstance moduleInstance;
        byte[] _vgModuleConfigurationData;

        internal VGModuleInformation ModuleInformationOriginal
        {
            get { return moduleOriginal; }
        }        

        internal VGModuleInformation ModuleInformationBeforeUpdate
        {
            get { return moduleBeforeUpdate; }
        }

        List<VGModuleMappedProfile> _moduleMappedProfileAttributes = new List<VGModuleMappedProfile>();

        /// <summary>
        /// The instance is stored before the data refresh; the refresh never touches it, so it
        /// survives later refreshes.
        /// </summary>
        internal VGModule(VGModuleInformation profile, VGModuleInstance profileInstance)
        {
            moduleInstance = profileInstance;
            RefeshInternalData(profile);
        }

        internal void RefeshInternalData(VGModuleInformation module)
        {
            moduleOriginal = module;
            // Cloning keeps property edits off moduleOriginal until the module is saved.
            moduleBeforeUpdate = (VGModuleInformation)module.Clone();
        }

        /// <summary>Unique identifier</summary>
        public Guid Id
        {
            get { return moduleBeforeUpdate.Id; }
        }

        /// <summary>Name of VisualGuard IS module for identifying for programming purposes. </summary>
        public string Name
        {
            get { return moduleBeforeUpdate.Name; }
        }

        /// <summary>Returns True if this is internal module</summary>
        public bool IsInternalModule
        {
            get { return moduleBeforeUpdate.IsInternalModule; }
        }

        /// <summary>Version of the module</summary>
        public Version Version
        {
            get { return moduleBeforeUpdate.Version; }
        }

        /// <summary>Determines weither this module requires authentication or not.</summary>
        public VGAuthenticationMode RequiredAuthenticationMode
        {
            get { return moduleBeforeUpdate.RequiredAuthenticationMode; }
        }

        /// <summary>Description of the module. It also includes extra information like the module manufacturer.</summary>
        public string Description
        {
            get { return moduleBeforeUpdate.Description; }
        }

        /// <summary>Date and Time of the last modification</summary>
        public DateTime LastModification
        {
            get { return moduleBeforeUpdate.TimeStamp; }
            internal set { moduleBeforeUpdate.TimeStamp = value; }
        }

        /// <summary>Module target</summary>
        public string ModuleTarget
        {
            get { return moduleBeforeUpdate.ModuleTarget; }
        }

        //-- Temp Filename for combining ModuleFile 
        public string ModuleTargetFileName { get; internal set; }

        /// <summary>Module implementation</summary>
        public byte[] ModuleData
        {
            get { return moduleBeforeUpdate.ModuleData; }
            internal set { moduleBeforeUpdate.ModuleData = value; }
        }

        /// <summary>Mapped profile attributes. Identity module profile attributes which are mapped profile attribute on VisualGuard IS profile attributes.</summary>
        public List<VGModuleMappedProfile> ModuleMappedProfileAttributes
        {
            get 
            {
                // Null means no mappings are loaded; an empty list would mean loaded with none.
                if (moduleBeforeUpdate.ModuleMappedProfileAttributes == null)
                    return null;

                // Each read builds new wrapper objects over the working entries, so two reads
                // return different instances; edits to a wrapper property still land in the shared
                // working entries.
                _moduleMappedProfileAttributes = new List<VGModuleMappedProfile>();

                foreach(VGModuleMappedProfileInformation mappedProfileInformation in moduleBeforeUpdate.ModuleMappedProfileAttributes)
                    _moduleMappedProfileAttributes.Add(new VGModuleMappedProfile(mappedProfileInformation));

                return _moduleMappedProfileAttributes;
            }
            set
            {
                // Assigning null only clears the local field; the mappings held by the working
                // copy stay as they were.
                _moduleMappedProfileAttributes = value;

                //! do not update
                if(_moduleMappedProfileAttributes == null)
                    return;

                // Replaces the whole list with each wrapper's working copy; entries left out of
                // the new list are dropped.
                moduleBeforeUpdate.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>();

                foreach (var item in _moduleMappedProfileAttributes)
                    moduleBeforeUpdate.ModuleMappedProfileAttributes.Add(item.BeforeUpdate);
            }
        }

        /// <summary>Configuration data of the module</summary>
        public byte[] VGModuleConfigurationData
        {
            get { return moduleBeforeUpdate.VGModuleConfigurationData; }
            internal set { moduleBeforeUpdate.VGModuleConfigurationData = value; }
        }

        /// <summary>Configuration object of the module</summary>
        public VGIModuleConfigurationObject VGModuleConfigurationObject
        {
            get { return moduleBeforeUpdate.VGModuleConfigurationObject; }
            set { moduleBeforeUpdate.VGModuleConfigurationObject = value; }
        }

        /// <summary>Type of the module (= Generic or Custom.) Custom modules are built with the Developer Edition of the Visual Guard Framework while the Generic modules are the basic modules</summary>
        public VGModuleType ModuleType
        {
            get { return moduleBeforeUpdate.ModuleType; }
        }

        /// <summary>Enabled state of the module</summary>
        public bool IsEnable
        {
            get { return moduleBeforeUpdate.IsEnable; }
            internal set { moduleBeforeUpdate.IsEnable = value; }
        }

        /// <summary>Delete-able state of the module</summary>
        public bool IsDeletable
        {
            get { return moduleBeforeUpdate.IsDeletable; }
            internal set { moduleBeforeUpdate.IsDeletable = value; }
        }

        /// <summary>Returns true if this module supports the configuration. Otherwise returns false.</summary>
        public bool IsModuleConfigurationSupported
        {
            get
            {
                try
                {
                    // Any failure, such as a module missing from the manager, is traced and
                    // reported as false rather than thrown.
                    return moduleInstance.IsModuleConfigurationSupported(Name);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    return false;
                }
            }
        }
    }
}

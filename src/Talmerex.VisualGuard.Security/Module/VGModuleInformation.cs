/*
 * Holds one stored module and turns it to and from a keyed serialization form. The VGModuleInfo
 * constructor and the ModuleInfo setter copy the description read from the assembly. GetObjectData
 * writes every property under a string key through the per-instance _serializationValues, and the
 * protected constructor reads the same keys back. The configuration is never kept as an object: it
 * lives only as bytes in VGModuleConfigurationData, serialized on set and deserialized on each
 * get. Clone gives a copy with its own mapping list and its own _serializationValues.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Module as stored in the repository: what the module class says about itself, its
    /// assembly (ModuleData), its configuration and its profile mappings.
    /// </summary>
    [Serializable]
    public class VGModuleInformation : VGINamedInformation, VGIInformation, ISerializable, ICloneable
    {
        /// <summary>
        /// Each instance uses this as a scratch map of key/value pairs. GetObjectData fills it, and
        /// the serialization constructor replaces it with one built from the incoming data.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        public VGModuleInformation()
        {
            // The list starts empty so callers can add mappings without a null check. The other
            // constructors also end with a non-null list.
            ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>();
        }

        /// <summary>Information of a module read from its assembly.</summary>
        public VGModuleInformation(VGModuleInfo moduleInfo) : this()
        {
            // Fields that VGModuleInfo does not carry keep their defaults here (false, null,
            // default date, default enum). These include ModuleTargetFileName, IsEnable,
            // IsDeletable, IsBuiltIn, ModuleData, the dates and RequiredAuthenticationMode.
            VGArgumentValidation.CheckForNullReference(moduleInfo, "moduleInfo");
            Id = moduleInfo.Id;
            Name = moduleInfo.Name;
            Version = moduleInfo.Version;
            Description = moduleInfo.Description;
            ModuleType = moduleInfo.ModuleType;
            ModuleTarget = moduleInfo.ObjectTarget;
            IsInternalModule = moduleInfo.IsInternalModule;
            // This goes through the property setter, so the configuration is serialized into
            // VGModuleConfigurationData at once; a null configuration leaves the data null.
            VGModuleConfigurationObject = moduleInfo.VGModuleConfigurationObject;
        }

        protected VGModuleInformation(SerializationInfo info, StreamingContext context)
        {
            // This replaces the map created by the field initializer with one wrapping the
            // incoming data, so the reads below come from it.
            _serializationValues = new VGSerializationVersionning(info);
            Id = _serializationValues.GetValue<Guid>("id");
            Name = _serializationValues.GetValue<string>("name");
            string version = _serializationValues.GetValue<string>("version");
            // The version travels as text: Version 2.1 is written as "2.1" and read back with new
            // Version("2.1"). A null or empty string gives a null Version.
            Version = string.IsNullOrEmpty(version) ? null : new Version(version);
            Description = _serializationValues.GetValue<string>("description");
            ModuleType = _serializationValues.GetValue<VGModuleType>("moduleType");
            ModuleTarget = _serializationValues.GetValue<string>("moduleTarget");
            ModuleTargetFileName = _serializationValues.GetValue<string>("moduleTargetFileName");
            IsInternalModule = _serializationValues.GetValue<bool>("isInternalModule");
            IsEnable = _serializationValues.GetValue<bool>("isEnable");
            IsDeletable = _serializationValues.GetValue<bool>("isDeletable");
            IsBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            ModuleData = _serializationValues.GetValue<byte[]>("moduleData");
            VGModuleConfigurationData = _serializationValues.GetValue<byte[]>("configurationData");
            RequiredAuthenticationMode = _serializationValues.GetValue<VGAuthenticationMode>("requiredAuthenticationMode");
            TimeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            // A null list read back is replaced by an empty one, so the property stays non-null.
            ModuleMappedProfileAttributes = _serializationValues.GetValue<List<VGModuleMappedProfileInformation>>("mappedProfileAttributes") ?? new List<VGModuleMappedProfileInformation>();
            // These two keys are read only when present, so data written without them still loads.
            // In that case LastModification stays DateTime.MinValue and ModuleSourceEntry stays
            // Guid.Empty.
            if (_serializationValues.ContainsKey("lastModification"))
                LastModification = _serializationValues.GetValue<DateTime>("lastModification");
            if (_serializationValues.ContainsKey("moduleSourceEntry"))
                ModuleSourceEntry = _serializationValues.GetValue<Guid>("moduleSourceEntry");
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each key written here must match a key read by the serialization constructor;
            // renaming one side loses that value on the next load.
            _serializationValues.SetValue("id", Id);
            _serializationValues.SetValue("name", Name);
            _serializationValues.SetValue("version", Version == null ? null : Version.ToString());
            _serializationValues.SetValue("description", Description);
            _serializationValues.SetValue("moduleType", ModuleType);
            _serializationValues.SetValue("moduleTarget", ModuleTarget);
            _serializationValues.SetValue("moduleTargetFileName", ModuleTargetFileName);
            _serializationValues.SetValue("isInternalModule", IsInternalModule);
            _serializationValues.SetValue("isEnable", IsEnable);
            _serializationValues.SetValue("isDeletable", IsDeletable);
            _serializationValues.SetValue("isBuiltIn", IsBuiltIn);
            _serializationValues.SetValue("moduleData", ModuleData);
            _serializationValues.SetValue("configurationData", VGModuleConfigurationData);
            _serializationValues.SetValue("requiredAuthenticationMode", RequiredAuthenticationMode);
            _serializationValues.SetValue("timeStamp", TimeStamp);
            _serializationValues.SetValue("mappedProfileAttributes", ModuleMappedProfileAttributes);
            _serializationValues.SetValue("moduleSourceEntry", ModuleSourceEntry);
            _serializationValues.SetValue("lastModification", LastModification);
            // This is the only call that passes info, so none of the values above reach the
            // serialized form before it.
            _serializationValues.LoadSerializationInfo(info);
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public Version Version { get; set; }
        public string Description { get; set; }
        public VGModuleType ModuleType { get; set; }
        /// <summary>Full name of the module class.</summary>
        public string ModuleTarget { get; set; }
        /// <summary>File name of the module assembly.</summary>
        public string ModuleTargetFileName { get; set; }
        public bool IsInternalModule { get; set; }
        public bool IsEnable { get; set; }
        public bool IsDeletable { get; set; }
        public bool IsBuiltIn { get; set; }
        /// <summary>Content of the module assembly.</summary>
        public byte[] ModuleData { get; set; }
        /// <summary>Serialized form of the module configuration.</summary>
        public byte[] VGModuleConfigurationData { get; set; }
        public VGAuthenticationMode RequiredAuthenticationMode { get; set; }
        public DateTime TimeStamp { get; set; }
        public List<VGModuleMappedProfileInformation> ModuleMappedProfileAttributes { get; set; }

        /// <summary>Date of the last change of the module as stored by the repository.</summary>
        public DateTime LastModification { get; set; }

        /// <summary>Module source entry the mappings of this module come from (Empty: none).</summary>
        public Guid ModuleSourceEntry { get; set; }

        /// <summary>Configuration of the module, kept in VGModuleConfigurationData.</summary>
        public VGIModuleConfigurationObject VGModuleConfigurationObject
        {
            get
            {
                // An empty array counts as no configuration, the same as null.
                if (VGModuleConfigurationData == null || VGModuleConfigurationData.Length == 0)
                    return null;
                // Each get deserializes a fresh object, so changes to the returned object are lost
                // unless it is assigned back through the setter.
                return VGSerializationHelper.DeserializeObj<VGIModuleConfigurationObject>(VGModuleConfigurationData);
            }
            set
            {
                if (value == null)
                {
                    VGModuleConfigurationData = null;
                    return;
                }
                // The stored bytes are a snapshot taken now; later changes to value do not reach
                // VGModuleConfigurationData.
                VGModuleConfigurationData = VGSerializationHelper.SerializeObj<VGIModuleConfigurationObject>(value);
            }
        }

        /// <summary>What the module says about itself, as read from its assembly.</summary>
        public VGModuleInfo ModuleInfo
        {
            get
            {
                // This is built anew on each get, and the configuration inside it is itself a
                // fresh deserialized copy.
                return new VGModuleInfo
                {
                    ObjectTarget = ModuleTarget,
                    Name = Name,
                    Id = Id,
                    Version = Version,
                    Description = Description,
                    ModuleType = ModuleType,
                    IsInternalModule = IsInternalModule,
                    VGModuleConfigurationObject = VGModuleConfigurationObject
                };
            }
            set
            {
                // Only what VGModuleInfo carries is copied. Repository state such as IsEnable,
                // ModuleData or ModuleMappedProfileAttributes is left as it was.
                VGArgumentValidation.CheckForNullReference(value, "value");
                Id = value.Id;
                Name = value.Name;
                Version = value.Version;
                Description = value.Description;
                ModuleType = value.ModuleType;
                ModuleTarget = value.ObjectTarget;
                IsInternalModule = value.IsInternalModule;
                VGModuleConfigurationObject = value.VGModuleConfigurationObject;
            }
        }

        /// <summary>
        /// The repository key is the Id in its default text form. It follows Id alone, so
        /// NewRepositoryId equals it and IsRepositoryIdChanged is always false.
        /// </summary>
        public string RepositoryId { get { return Id.ToString(); } }
        public string NewRepositoryId { get { return RepositoryId; } }
        public bool IsRepositoryIdChanged { get { return false; } }

        public object Clone()
        {
            // MemberwiseClone is shallow: the copy shares the ModuleData and
            // VGModuleConfigurationData arrays, and the mapping objects, with the original.
            VGModuleInformation copy = (VGModuleInformation)MemberwiseClone();
            // A new list keeps adds and removals on the copy apart from the original. A null list
            // on the original gives an empty one.
            copy.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(ModuleMappedProfileAttributes ?? new List<VGModuleMappedProfileInformation>());
            // The copy gets its own map, so serializing one object does not write into the
            // other's.
            copy._serializationValues = new VGSerializationVersionning();
            return copy;
        }
    }
}

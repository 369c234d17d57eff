/*
 * Stores startup options as protobuf in the config folder. These include the AnyCPU start and .NET
 * version check flags, several "do not show" choices and a per-message suppression dictionary. The
 * static constructor builds both paths and runs Load. Load reads the protobuf file, moves an older
 * XML file over to it, or creates and saves defaults, and then makes sure the dictionary is not
 * null. Get rereads the file whenever it exists and repeats that null check. Set replaces the
 * cache and writes. DeleteFile removes both files.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Engine.Tools;

using Talmerex.VisualExpert.Common.Tools;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VEStartupUIConfig
    {
        [ProtoBuf.ProtoMember(1)]
        public bool NeedToStartOnAnyCpu
        { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public bool NeedToCheckDotnetVersion
        { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public bool DoNotShowCheckDotnetVersion
        { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public bool DoNotShowCheckRequirementMessageBox
        { get; set; }

        /// <summary>
        /// Load and Get both replace a null dictionary with an empty one, so entries read through
        /// them can be added or looked up directly. The catch fallbacks in Load and DeleteFile do
        /// not.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public Dictionary<string, bool> DoNotShowMessageBoxItems
        { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public bool IsSystemWithGoodConfiguration
        { get; set; }

        private static readonly string ConfigXMLPath = null;

        private static readonly string ConfigProtoPath = null;

        // Singleton
        private static VEStartupUIConfig startupUIConfig = null;

        /// <summary>
        /// Failures are only logged. If the paths cannot be built, Load never runs and the cache
        /// stays null.
        /// </summary>
        static VEStartupUIConfig()
        {
            try
            {
                ConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEStartupUI.config");
                ConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEStartupUI.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        // Load from the config file
        public static VEStartupUIConfig Get()
        {
            // No try/catch, so a corrupt file throws to the caller. Without a file, the object
            // cached by Load or Set is returned.
            if (File.Exists(ConfigProtoPath))
            {
                startupUIConfig = VECommonSerializeHelper.ProtobufDeserialize<VEStartupUIConfig>(ConfigProtoPath);

                if (startupUIConfig.DoNotShowMessageBoxItems == null) startupUIConfig.DoNotShowMessageBoxItems = new Dictionary<string, bool>();

            }
            return startupUIConfig;
        }

        // Save in the config file
        public static void Set(VEStartupUIConfig config)
        {
            startupUIConfig = config;
            VECommonSerializeHelper.ProtobufSerialize(ConfigProtoPath, startupUIConfig);
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        // Load from the config XML File
        private static void Load()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    startupUIConfig = VECommonSerializeHelper.ProtobufDeserialize<VEStartupUIConfig>(ConfigProtoPath);
                }
                else if (File.Exists(ConfigXMLPath))
                {
                    startupUIConfig = VECommonSerializeHelper.XmlDeserializeFile<VEStartupUIConfig>(ConfigXMLPath);
                    // The protobuf copy is saved before the XML is deleted, so a failed save
                    // leaves the XML for the next start.
                    Set(startupUIConfig);
                    File.Delete(ConfigXMLPath);
                }
                else
                {
                    // Unlike the notification settings, these defaults are saved at once, so the
                    // next start takes the protobuf branch.
                    startupUIConfig = new VEStartupUIConfig();
                    startupUIConfig.NeedToCheckDotnetVersion = true;
                    startupUIConfig.NeedToStartOnAnyCpu = true;
                    Set(startupUIConfig);
                }

                // Covers all three branches, including files written before the dictionary was
                // populated.
                if (startupUIConfig.DoNotShowMessageBoxItems == null) startupUIConfig.DoNotShowMessageBoxItems = new Dictionary<string, bool>();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // This fallback is not saved and has every flag false and a null dictionary.
                startupUIConfig = new VEStartupUIConfig();
            }
        }

        /// <summary>
        /// A successful delete leaves the cache unchanged. Only a failure replaces it with a blank
        /// instance that has a null dictionary.
        /// </summary>
        public static void DeleteFile()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    File.Delete(ConfigProtoPath);
                }

                if (File.Exists(ConfigXMLPath))
                {
                    File.Delete(ConfigXMLPath);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                startupUIConfig = new VEStartupUIConfig();
            }
        }
    }
}

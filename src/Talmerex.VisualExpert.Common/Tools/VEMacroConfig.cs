/*
 * Keeps one process-wide cached instance holding a single protobuf-serialized flag, stored in a
 * file under the config folder. The static constructor builds the file path and loads the
 * instance. When no file exists, it creates a default with the flag off and writes it at once, so
 * later reads find a file. IsAdvancedMacroEnable reads the cached instance, Get re-reads the file
 * into that cache, and SetAdvanceMacroMode changes the cached instance and rewrites the file.
 */
using System;
using System.IO;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System.Security.Cryptography;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common.Tools
{
    [Serializable]
    [ProtoContract]
    public class VEMacroConfig
    {
        private static readonly string macroConfigPath;
        private static VEMacroConfig macroConfig;
        
        [ProtoMember(1)]
        public bool AdvancedMacroEnable { get; set; }

        public static bool IsAdvancedMacroEnable
        {
            get {
                return macroConfig.AdvancedMacroEnable;
            }
        }

        static VEMacroConfig()
        {
            macroConfigPath = null;
            macroConfig = null;

            // If the config folder lookup throws, the exception is only traced and both static
            // fields keep null.
            try {
                macroConfigPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEMacoConfig.data");
                Load();
            }
            catch (Exception ex) {
                VETraceHelper.WriteException(ex);
            }
        }

        public static VEMacroConfig Get()
        {
            // Unlike Load, read errors here are not caught, and a missing file leaves the cached
            // instance as it was.
            if (File.Exists(macroConfigPath)) {
                macroConfig = VECommonSerializeHelper.ProtobufDeserialize<VEMacroConfig>(macroConfigPath);
            }

            return macroConfig;
        }

        public static void SetAdvanceMacroMode(bool isAdvanceMacroEnable)
        {
            // The hidden attribute is cleared before the write and set again after it, with file
            // security applied in between.
            VEFileSystemHelper.RemoveHideFileAttribute(macroConfigPath);
            
            macroConfig.AdvancedMacroEnable = isAdvanceMacroEnable;
            VECommonSerializeHelper.ProtobufSerialize(macroConfigPath, macroConfig);

            VEFileSystemHelper.SetFileSecurity(macroConfigPath);
            VEFileSystemHelper.HideFile(macroConfigPath);
        }

        private static void Load()
        {
            try {
                if (File.Exists(macroConfigPath)) {
                    macroConfig = VECommonSerializeHelper.ProtobufDeserialize<VEMacroConfig>(macroConfigPath);

                }
                else {
                    macroConfig = new VEMacroConfig();
                    SetAdvanceMacroMode(false);

                }
            }
            catch (Exception ex) {
                VETraceHelper.WriteException(ex);
                macroConfig = new VEMacroConfig();
            }
        }
    }
}

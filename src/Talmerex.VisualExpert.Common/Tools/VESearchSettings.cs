/*
 * Holds one cached instance with a single protobuf-serialized flag, stored in a file under the
 * config folder. The static constructor builds the path and loads the instance, writing a default
 * file with the flag off when none exists. IsQuickSearchActivated reads the cache, Get refreshes
 * it from disk, and SetQuickSearchFlag updates the cache and rewrites the file.
 */
using System;
using System.IO;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Common.Tools
{
    [Serializable]
    [ProtoContract]
    public class VESearchSettings
    {
        [ProtoMember(1)]
        public bool QuickSearchActivated { get; set; }

        private static readonly string searchSettingsPath;
        private static VESearchSettings searchSettings;

        public static bool IsQuickSearchActivated
        {
            get
            {
                return searchSettings.QuickSearchActivated;
            }
        }

        static VESearchSettings()
        {
            searchSettingsPath = null;
            searchSettings = null;

            // If the config folder lookup throws, the error is only traced and both static fields
            // keep null.
            try
            {
                searchSettingsPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VESearchSettings.data");
                Load();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public static VESearchSettings Get()
        {
            if (File.Exists(searchSettingsPath))
            {
                // A file that fails to deserialize is traced, and the previously cached instance
                // is returned instead.
                try
                {
                    searchSettings = VECommonSerializeHelper.ProtobufDeserialize<VESearchSettings>(searchSettingsPath);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            return searchSettings;
        }

        public static void SetQuickSearchFlag(bool quickSearchActivated)
        {
            searchSettings.QuickSearchActivated = quickSearchActivated;
            VECommonSerializeHelper.ProtobufSerialize(searchSettingsPath, searchSettings);
            // File security is applied after every write; the file's hidden attribute is not
            // changed here.
            VEFileSystemHelper.SetFileSecurity(searchSettingsPath);
        }

        private static void Load()
        {
            try
            {
                if (File.Exists(searchSettingsPath))
                {
                    searchSettings = VECommonSerializeHelper.ProtobufDeserialize<VESearchSettings>(searchSettingsPath);

                }
                else
                {
                    searchSettings = new VESearchSettings();
                    // Writes the new default straight away, so the file exists for later reads.
                    SetQuickSearchFlag(false);

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                searchSettings = new VESearchSettings();
            }
        }
    }
}

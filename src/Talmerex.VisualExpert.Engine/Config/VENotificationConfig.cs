/*
 * Holds on/off switches for each notification event and stores them as protobuf in the config
 * folder. These cover code analysis and documentation start and finish, license expiry warnings
 * and new versions. The static constructor builds the paths and runs Load, which reads the
 * protobuf file, moves an older XML file over to it, or builds defaults in memory. Get rereads the
 * protobuf file on every call when it exists, so it returns the cached object only when no file is
 * present. Set replaces the cache and writes the file.
 */
using System;
using System.IO;

using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VENotificationConfig
    {
        /// <summary>
        /// Tags 1 to 7 identify fields in the saved file. Changing or reusing a number makes
        /// existing files read into the wrong switches.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public bool CodeAnalysisStarting
        { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public bool CodeAnalysisCompleted
        { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public bool DocumentationStarting
        { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public bool DocumentationCompleted
        { get; set; }

        [ProtoBuf.ProtoMember(5)]
        public bool VELicenseWillExpire
        { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public bool VELicenseHasExpired
        { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public bool VENewVersionAvailable
        { get; set; }

        private static string ConfigXMLPath = null;

        private static string ConfigProtoPath = null;

        // Singleton
        private static VENotificationConfig notificationConfig = null;

        /// <summary>
        /// Failures are only logged, so if the paths cannot be built they stay null and the cache
        /// stays null.
        /// </summary>
        static VENotificationConfig()
        {
            try
            {
                ConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VENotifications.config");
                ConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VENotifications.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        // Load from the config file
        public static VENotificationConfig Get()
        {
            // No try/catch here, so an unreadable or corrupt file throws to the caller instead of
            // falling back as Load does.
            if (File.Exists(ConfigProtoPath))
            {
                notificationConfig = VECommonSerializeHelper.ProtobufDeserialize<VENotificationConfig>(ConfigProtoPath);
            }
            return notificationConfig;
        }

        // Save in the config file
        public static void Set(VENotificationConfig config)
        {
            notificationConfig = config;

            VECommonSerializeHelper.ProtobufSerialize(ConfigProtoPath, notificationConfig);
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        // Load from the config XML File
        private static void Load()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    notificationConfig = VECommonSerializeHelper.ProtobufDeserialize<VENotificationConfig>(ConfigProtoPath);
                }
                else if (File.Exists(ConfigXMLPath))
                {
                    notificationConfig = VECommonSerializeHelper.XmlDeserializeFile<VENotificationConfig>(ConfigXMLPath);
                    // Saves in protobuf form before deleting the XML, so a failed save leaves the
                    // XML in place for the next start.
                    Set(notificationConfig);
                    File.Delete(ConfigXMLPath);
                }
                else
                {
                    // Defaults: the two "starting" events are off and every other event is on.
                    // These defaults are not written to disk, so the file first appears when a
                    // caller uses Set.
                    notificationConfig = new VENotificationConfig();
                    notificationConfig.CodeAnalysisStarting = false;
                    notificationConfig.CodeAnalysisCompleted = true;
                    notificationConfig.DocumentationStarting = false;
                    notificationConfig.DocumentationCompleted = true;
                    notificationConfig.VELicenseWillExpire = true;
                    notificationConfig.VELicenseHasExpired = true;
                    notificationConfig.VENewVersionAvailable = true;
                }


            }
            catch (Exception e)
            {
                // No fallback is assigned here. The cache keeps whatever was set before the
                // failure: null if the first read threw, or the XML-loaded object if only the save
                // failed.
                VETraceHelper.WriteException(e);
            }
        }
    }
}

/*
 * Keeps one process-wide license-expiry record, made of a master database string and the time of
 * the last expiry check, and stores it as a protobuf data file in the config folder. The static
 * constructor builds both file paths and calls Load. Load reads the protobuf file if there is one.
 * Otherwise it moves an XML file over to protobuf by saving it through Set and then deleting the
 * XML, or it starts from a blank instance. Get returns the cached instance without rereading the
 * disk, and Set replaces the cache and rewrites the file.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VELicenseExpireConfig
    {
        private static readonly string ConfigXMLPath = null;
        private static readonly string ConfigProtoPath = null;

        // Singleton
        private static VELicenseExpireConfig licenseExpireConfig = null;

        /// <summary>
        /// Exceptions are logged and not rethrown. If building the paths fails, Load never runs,
        /// the cache stays null and Get returns null.
        /// </summary>
        static VELicenseExpireConfig()
        {
            try
            {
                ConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VELicenseExpire.config");
                ConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VELicenseExpire.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        public static void DeleteFile()
        {
            if (File.Exists(ConfigProtoPath))
            {
                File.Delete(ConfigProtoPath);
            }
            // Runs whether or not a file was deleted, with the same path Set later writes to.
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        public static VELicenseExpireConfig Get()
        {
            return licenseExpireConfig;
        }

        // Load from the config XML File
        private static void Load()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    licenseExpireConfig = VECommonSerializeHelper.ProtobufDeserialize<VELicenseExpireConfig>(ConfigProtoPath);
                }
                else if (File.Exists(ConfigXMLPath))
                {
                    licenseExpireConfig = VECommonSerializeHelper.XmlDeserializeFile<VELicenseExpireConfig>(ConfigXMLPath);
                    // The protobuf copy is written before the XML is deleted. If Set throws, the
                    // catch below installs a blank instance and the XML stays on disk, so the next
                    // start tries the move again.
                    Set(licenseExpireConfig);
                    File.Delete(ConfigXMLPath);
                }
                else
                {
                    licenseExpireConfig = new VELicenseExpireConfig();
                }

            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // Any read or migration failure falls back to a blank instance whose last-check
                // date is MinValue.
                licenseExpireConfig = new VELicenseExpireConfig();
            }
        }

        // Save in the config file
        public static void Set(VELicenseExpireConfig config)
        {
            licenseExpireConfig = config;
            VECommonSerializeHelper.ProtobufSerialize(ConfigProtoPath, licenseExpireConfig);
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        public VELicenseExpireConfig()
        {
            // MinValue marks that no expiry check has been recorded yet.
            LastCheckOfExpiredDate = DateTime.MinValue;
        }

        public System.DateTime GetLastCheckOfExpiredDate()
        {
            try
            {
                return LastCheckOfExpiredDate;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// The ProtoMember numbers are the field tags in the data file, so renumbering them makes
        /// existing files read into the wrong fields.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string MasterDB { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime LastCheckOfExpiredDate { get; set; }

    }

}

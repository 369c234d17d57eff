/*
 * Records whether the repository uses a local database and which license key is installed, stored
 * in a single protobuf file with no XML step. The static constructor builds the path and runs
 * Load. Save writes both fields into the shared cached instance and then to disk. Get rereads the
 * file when it exists and falls back to a blank instance on error.
 * HasProductionLicenseWithSqlServer is worked out from whatever instance is cached. DeleteFile
 * removes the file but leaves the cache as it is.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VERepositoryTypeConfig
    {
        private static readonly string repositoryTypeConfigPath = null;

        private static VERepositoryTypeConfig repositoryTypeConfig = null;

        static VERepositoryTypeConfig()
        {
            try
            {
                repositoryTypeConfigPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VERepositoryTypeConfig.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Changes the shared cached object, so any reference a caller got earlier from Get also
        /// sees the new values. Write errors are logged and swallowed, so the caller gets no sign
        /// that saving failed.
        /// </summary>
        public static void Save(bool isLocalDBUsed, string licenseKey)
        {
            try
            {
                if (repositoryTypeConfig == null)
                {
                    repositoryTypeConfig = new VERepositoryTypeConfig();
                }

                repositoryTypeConfig.IsLocalDatabaseUsed = isLocalDBUsed;
                repositoryTypeConfig.LicenseKey = licenseKey;

                VECommonSerializeHelper.ProtobufSerialize(repositoryTypeConfigPath, repositoryTypeConfig);
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        [ProtoBuf.ProtoMember(1)]
        public bool IsLocalDatabaseUsed { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string LicenseKey { get; set; }

        /// <summary>
        /// True only when the repository is not local and a key is present. For example,
        /// IsLocalDatabaseUsed false with LicenseKey "" gives false, and with a non-empty key gives
        /// true. It reads the cache, not the file.
        /// </summary>
        public static bool HasProductionLicenseWithSqlServer
        {
            get { return (!repositoryTypeConfig.IsLocalDatabaseUsed) && (!string.IsNullOrEmpty(repositoryTypeConfig.LicenseKey)); }
        }

        public static VERepositoryTypeConfig Get()
        {

            try
            {
                if (File.Exists(repositoryTypeConfigPath))
                {
                    repositoryTypeConfig = VECommonSerializeHelper.ProtobufDeserialize<VERepositoryTypeConfig>(repositoryTypeConfigPath);
                }
                return repositoryTypeConfig;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // A blank instance has IsLocalDatabaseUsed false and LicenseKey null, so after a
                // failed read HasProductionLicenseWithSqlServer reports false.
                repositoryTypeConfig = new VERepositoryTypeConfig();
            }

            return repositoryTypeConfig;
        }

        private static void Load()
        {
            try
            {
                if (File.Exists(repositoryTypeConfigPath))
                {
                    repositoryTypeConfig = VECommonSerializeHelper.ProtobufDeserialize<VERepositoryTypeConfig>(repositoryTypeConfigPath);
                }
                else
                {
                    repositoryTypeConfig = new VERepositoryTypeConfig();
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                repositoryTypeConfig = new VERepositoryTypeConfig();
            }
        }

        /// <summary>
        /// Only the file goes. The cached values remain, and Get keeps returning them because it
        /// rereads only when the file exists.
        /// </summary>
        public static void DeleteFile()
        {
            try
            {
                if (File.Exists(repositoryTypeConfigPath))
                {
                    File.Delete(repositoryTypeConfigPath);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }
    }
}

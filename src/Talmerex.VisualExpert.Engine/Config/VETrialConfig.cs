/*
 * Records the installation date and the license-key installation date in a hidden protobuf file in
 * the config folder. The static constructor builds the path and runs Load, which reads the file or
 * creates a blank record on disk. The two setters write only while their date is still unset. Get
 * rereads the file when it exists, and ReadFile returns the file's raw bytes as Base64.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VETrialConfig
    {
        private static readonly string trialConfigPath = null;

        private static VETrialConfig trialConfig = null;

        static VETrialConfig()
        {
            try
            {
                trialConfigPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VETrialConfig.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        public static VETrialConfig Get()
        {
            // No try/catch, so a corrupt file throws to the caller. Without a file, the cached
            // record is returned.
            if (File.Exists(trialConfigPath))
            {
                trialConfig = VECommonSerializeHelper.ProtobufDeserialize<VETrialConfig>(trialConfigPath);
            }
            return trialConfig;
        }

        /// <summary>
        /// Writes the date at most once. If the stored date is MinValue and this is called with
        /// date D, D is saved. A later call with date E does nothing, because the stored date is
        /// now D. The file is unhidden before writing, and its security and hidden attribute are
        /// set again afterwards.
        /// </summary>
        public static void SetInstallationDate(DateTime installationDate)
        {
            // Checks the cached record, not the file.
            if (trialConfig.InstallationDate == DateTime.MinValue)
            {
                VEFileSystemHelper.RemoveHideFileAttribute(trialConfigPath);

                trialConfig.InstallationDate = installationDate;

                VECommonSerializeHelper.ProtobufSerialize(trialConfigPath, trialConfig);
                VEFileSystemHelper.SetFileSecurity(trialConfigPath);
                VEFileSystemHelper.HideFile(trialConfigPath);
            }
        }

        /// <summary>
        /// Follows the same write-once rule as SetInstallationDate, applied to the license-key
        /// date.
        /// </summary>
        public static void SetLicenseKeyInstallationDate(DateTime licenseInstallDate)
        {
            if (trialConfig.LicenseKeyInstalledDate == DateTime.MinValue)
            {
                VEFileSystemHelper.RemoveHideFileAttribute(trialConfigPath);

                trialConfig.LicenseKeyInstalledDate = licenseInstallDate;
                VECommonSerializeHelper.ProtobufSerialize(trialConfigPath, trialConfig);
                VEFileSystemHelper.SetFileSecurity(trialConfigPath);
                VEFileSystemHelper.HideFile(trialConfigPath);
            }
        }

        /// <summary>
        /// Returns "" when there is no file or reading fails. A read failure also resets the cached
        /// record to blank dates.
        /// </summary>
        public static string ReadFile()
        {
            try
            {
                if (File.Exists(trialConfigPath))
                {
                    var data = File.ReadAllBytes(trialConfigPath);
                    var result = Convert.ToBase64String(data);
                    return result;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                trialConfig = new VETrialConfig();
            }
            return string.Empty;
        }

        private static void Load()
        {
            try
            {
                if (File.Exists(trialConfigPath))
                {
                    trialConfig = VECommonSerializeHelper.ProtobufDeserialize<VETrialConfig>(trialConfigPath);
                }
                else
                {
                    trialConfig = new VETrialConfig();
                    // Both stored dates are MinValue, so both calls write, creating the file with
                    // unset dates. Because the dates stay MinValue, real dates can still be set
                    // later.
                    SetInstallationDate(DateTime.MinValue);
                    SetLicenseKeyInstallationDate(DateTime.MinValue);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                trialConfig = new VETrialConfig();
            }
        }

        /// <summary>
        /// MinValue means the date has not been set yet.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public DateTime InstallationDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public DateTime LicenseKeyInstalledDate { get; set; }
    }
}

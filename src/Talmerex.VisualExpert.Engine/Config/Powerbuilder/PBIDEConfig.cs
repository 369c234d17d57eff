/*
 * Keeps a table of PowerBuilder versions 8.0 through 25.0, each with its executable, process,
 * folder, registry key and frame names, in static state shared by every instance. The static
 * constructor builds the built-in entries with install paths under Program Files (x86), then Load
 * merges entries from a protobuf file. If that file is absent, Load reads a legacy XML file once,
 * converts it to protobuf and deletes it. A file entry replaces the built-in entry with an equal
 * Version. PBVersions reloads when the protobuf file's write time is newer than the one recorded,
 * and SetVersion changes one path and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ProtoBuf;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;
using System.Xml.Serialization;
namespace Talmerex.VisualExpert.Engine.Config.Powerbuilder
{
    [Serializable]
    public class PBIDEConfig
    {
        /// <summary>
        /// Vendor folder names under Program Files (x86) that form the default install paths in
        /// DefaultValueLoad.
        /// </summary>
        public const string SYBASE = "Sybase";
        public const string APPEON = "Appeon";
        public const string POWERBUILDER_FOLDER_250 = "Powerbuilder 25.0";
        public const string POWERBUILDER_FOLDER_220 = "Powerbuilder 22.0";
        public const string POWERBUILDER_FOLDER_210 = "Powerbuilder 21.0";
        public const string POWERBUILDER_FOLDER_190 = "Powerbuilder 19.0";
        public const string POWERBUILDER_FOLDER_170 = "Powerbuilder 17.0";

        public const string POWERBUILDER_FOLDER_126 = "Powerbuilder 12.6";
        public const string POWERBUILDER_FOLDER_125 = "Powerbuilder 12.5";
        public const string POWERBUILDER_FOLDER_121 = "Powerbuilder 12.1";
        public const string POWERBUILDER_FOLDER_120 = "Powerbuilder 12.0";

        public const string POWERBUILDER_FOLDER_115 = "Powerbuilder 11.5";
        public const string POWERBUILDER_FOLDER_110 = "Powerbuilder 11.0";
        public const string POWERBUILDER_FOLDER_105 = "Powerbuilder 10.5";
        public const string POWERBUILDER_FOLDER_10 = "Powerbuilder 10.0";

        public const string POWERBUILDER_FOLDER_9 = "Powerbuilder 9.0";
        public const string POWERBUILDER_FOLDER_8 = "Powerbuilder 8.0";

        public const string PB250_EXE = "PB250.EXE";
        public const string PB220_EXE = "PB220.EXE";
        public const string PB210_EXE = "PB210.EXE";
        public const string PB190_EXE = "PB190.EXE";
        public const string PB170_EXE = "PB170.EXE";

        /// <summary>
        /// Versions 12.6 and earlier use a lowercase ".exe" extension; Windows file names ignore
        /// case.
        /// </summary>
        public const string PB126_EXE = "PB126.exe";
        public const string PB125_EXE = "PB125.exe";
        public const string PB121_EXE = "PB121.exe";
        public const string PB120_EXE = "PB120.exe";

        public const string PB115_EXE = "PB115.exe";
        public const string PB110_EXE = "PB110.exe";
        public const string PB105_EXE = "PB105.exe";
        public const string PB100_EXE = "PB100.exe";

        public const string PB90_EXE = "PB90.exe";
        public const string PB80_EXE = "PB80.exe";

        public const string PB250_PROCESS = "PB250";
        public const string PB220_PROCESS = "PB220";
        public const string PB210_PROCESS = "PB210";
        public const string PB190_PROCESS = "PB190";
        public const string PB170_PROCESS = "PB170";

        public const string PB126_PROCESS = "PB126";
        public const string PB125_PROCESS = "PB125";
        public const string PB121_PROCESS = "PB121";
        public const string PB120_PROCESS = "PB120";
        
        public const string PB115_PROCESS = "PB115";
        public const string PB110_PROCESS = "PB110";
        public const string PB105_PROCESS = "PB105";
        public const string PB100_PROCESS = "PB100";

        public const string PB90_PROCESS = "PB90";
        public const string PB80_PROCESS = "PB80";

        static private string PBIDEConfigXMLFilePath = null;
        private const string PBIDEConfigXMLFileName = "PBIDEConfig.xml";


        static private string PBIDEConfigProtoFilePath = null;
        private const string PBIDEConfigProtoFileName = "PBIDEConfig.data";

        /// <summary>
        /// Null until the static constructor runs. Load and DefaultValueLoad both create it when it
        /// is missing.
        /// </summary>
        static private List<PBVersionInfo> _PBVersions = null;
        /// <summary>
        /// The protobuf file's write time as seen after the last load; PBVersions compares it with
        /// the current write time to decide whether to reload.
        /// </summary>
        static private DateTime _lastModify = DateTime.MinValue;

        static PBIDEConfig()
        {
            try
            {

                PBIDEConfigXMLFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), PBIDEConfigXMLFileName);
                PBIDEConfigProtoFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), PBIDEConfigProtoFileName);
               
                // This must be set before DefaultValueLoad, because DefaultValueLoad calls
                // LastModification, which dereferences it. The field's null initializer runs
                // before this constructor body, so this assignment is the one that holds.
                _fileContainer = new FileInfo(PBIDEConfigProtoFilePath);
                
                // Built-in entries are created first so that Load can replace them by Version.
                DefaultValueLoad();
                Load();

            }
            catch(Exception exc)
            {
                // A throw here skips the remaining steps, leaving whatever list was built so far.
                VETraceHelper.WriteException(exc);
            }
        }

        private static void DefaultValueLoad()
        {
            // Entries are appended rather than replacing the list, so a second call without a
            // reset would duplicate every version. Load's catch resets the list before calling
            // this again.
            if (_PBVersions == null)
                _PBVersions = new List<PBVersionInfo>();

            // Built-in entries are listed from newest to oldest.
            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(25, 0),
                ExeName = PB250_EXE,
                ProcessName = PB250_PROCESS,
                Folder = POWERBUILDER_FOLDER_250,
                RegistryKey = @"Software\Sybase\PowerBuilder\25.0",
                Frame = "PBFRAME250",
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(22, 0),
                ExeName = PB220_EXE,
                ProcessName = PB220_PROCESS,
                Folder = POWERBUILDER_FOLDER_220,
                RegistryKey = @"Software\Sybase\PowerBuilder\22.0",
                Frame = "PBFRAME220",
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(21, 0),
                ExeName = PB210_EXE,
                ProcessName = PB210_PROCESS,
                Folder = POWERBUILDER_FOLDER_210,
                RegistryKey = @"Software\Sybase\PowerBuilder\21.0",
                Frame = "PBFRAME210",
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(19, 0),
                ExeName = PB190_EXE,
                ProcessName = PB190_PROCESS,
                Folder = POWERBUILDER_FOLDER_190,
                RegistryKey = @"Software\Sybase\PowerBuilder\19.0",
                Frame = "PBFRAME190",
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(17, 0),
                ExeName = PB170_EXE,
                ProcessName = PB170_PROCESS,
                Folder = POWERBUILDER_FOLDER_170,
                RegistryKey = @"Software\Sybase\PowerBuilder\17.0",
                Frame = "PBFRAME170"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(12, 6),
                ExeName = PB126_EXE,
                ProcessName = PB126_PROCESS,
                Folder = POWERBUILDER_FOLDER_126,
                RegistryKey = @"Software\Sybase\PowerBuilder\12.6",
                Frame = "PBFRAME126"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(12, 5),
                ExeName = PB125_EXE,
                ProcessName = PB125_PROCESS,
                Folder = POWERBUILDER_FOLDER_125,
                RegistryKey = @"Software\Sybase\PowerBuilder\12.5",
                Frame = "PBFRAME125"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(12, 1),
                ExeName = PB121_EXE,
                ProcessName = PB121_PROCESS,
                Folder = POWERBUILDER_FOLDER_121,
                RegistryKey = @"Software\Sybase\PowerBuilder\12.1",
                Frame = "PBFRAME121"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(12, 0),
                ExeName = PB120_EXE,
                ProcessName = PB120_PROCESS,
                Folder = POWERBUILDER_FOLDER_120,
                RegistryKey = @"Software\Sybase\PowerBuilder\12.0",
                Frame = "PBFRAME120"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(11, 5),
                ExeName = PB115_EXE,
                ProcessName = PB115_PROCESS,
                Folder = POWERBUILDER_FOLDER_115,
                RegistryKey = @"Software\Sybase\PowerBuilder\11.5",
                Frame = "PBFRAME115"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(11, 0),
                ExeName = PB110_EXE,
                ProcessName = PB110_PROCESS,
                Folder = POWERBUILDER_FOLDER_110,
                RegistryKey = @"Software\Sybase\PowerBuilder\11.0",
                Frame = "PBFRAME110"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(10, 5),
                ExeName = PB105_EXE,
                ProcessName = PB105_PROCESS,
                Folder = POWERBUILDER_FOLDER_105,
                RegistryKey = @"Software\Sybase\PowerBuilder\10.5",
                Frame = "PBFRAME105"
            });

            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(10, 0),
                ExeName = PB100_EXE,
                ProcessName = PB100_PROCESS,
                Folder = POWERBUILDER_FOLDER_10,
                RegistryKey = @"Software\Sybase\PowerBuilder\10.0",
                Frame = "PBFRAME100"
            });
           
            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(9, 0),
                ExeName = PB90_EXE,
                ProcessName = "PB90",
                Folder = POWERBUILDER_FOLDER_9,
                RegistryKey = @"Software\Sybase\PowerBuilder\9.0",
                Frame = "PBFRAME90"
            });


            _PBVersions.Add(new PBVersionInfo
            {
                Version = new Version(8, 0),
                ExeName = PB80_EXE,
                ProcessName = PB80_PROCESS,
                Folder = POWERBUILDER_FOLDER_8,
                RegistryKey = @"Software\Sybase\PowerBuilder\8.0",
                Frame = "PBFRAME80"
            });

            //Sybase Powerbuilder Default Path
            string strPBInstallationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), SYBASE);

            // Every entry first gets a Sybase path, for example <Program Files
            // (x86)>\Sybase\Powerbuilder 12.6\PB126.exe.
            _PBVersions.ForEach(X => X.ExePath = Path.Combine(strPBInstallationPath, X.Folder, X.ExeName));

            //Appeon Powerbuilder Default Path
            strPBInstallationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), APPEON);

            // Entries for 17.0 and later are then repointed to Appeon, for example <Program Files
            // (x86)>\Appeon\Powerbuilder 25.0\PB250.EXE. Entries for 12.6 and earlier keep their
            // Sybase path.
            _PBVersions.FindAll(X => X.Version.Major >= 17).ForEach(X => X.ExePath = Path.Combine(strPBInstallationPath, X.Folder, X.ExeName));

            // FileInfo reports a fixed placeholder time earlier than any real write for a file
            // that does not exist, so a protobuf file created later compares as newer and triggers
            // a reload.
            _lastModify = LastModification();

        }

        private static void Load()
        {
            if (_PBVersions == null)
                _PBVersions = new List<PBVersionInfo>();

            try
            {
                //Load config from Proto File
                if (File.Exists(PBIDEConfigProtoFilePath))
                {
                    // The protobuf file holds the full array that SetVersion or the XML conversion
                    // wrote.
                    var protoListVersion = VECommonSerializeHelper.ProtobufDeserialize<PBVersionInfo[]>(PBIDEConfigProtoFilePath);

                    foreach (var VersionFromProto in protoListVersion)
                    {
                        //Remove default Config
                        var item = _PBVersions.Find(X => X.Version == VersionFromProto.Version);
                        if (item != null)
                            _PBVersions.Remove(item);

                        //Add config from Proto File
                        _PBVersions.Add(VersionFromProto);
                    }

                }
                else
                    if (File.Exists(PBIDEConfigXMLFilePath))
                    {
                        //Deserialize XML

                        var list = VECommonSerializeHelper.XmlDeserializeFile<PBVersionInfo[]>(PBIDEConfigXMLFilePath);

                        // The protobuf file is written before the XML file is deleted. If
                        // serialization throws, the XML file stays and the next Load tries the
                        // conversion again.
                        VECommonSerializeHelper.ProtobufSerialize(PBIDEConfigProtoFilePath, list);

                        VEFileSystemHelper.SetFileSecurity(PBIDEConfigProtoFilePath);
                        // Once the XML file is gone, later loads take the protobuf branch above.
                        File.Delete(PBIDEConfigXMLFilePath);

                        foreach (var VersionFromXMLFile in list)
                        {
                            //Remove default Config
                            var item = _PBVersions.Find(X => X.Version == VersionFromXMLFile.Version);
                            if (item != null)
                                _PBVersions.Remove(item);

                            //Add config from XMLFile
                            _PBVersions.Add(VersionFromXMLFile);
                        }


                    }
            }

            catch (Exception exc)
            {
                // Any failure resets the list to the built-in defaults, dropping any partially
                // merged file entries until a later successful Load.
                _PBVersions = new List<PBVersionInfo>();
                // After this reset, the list holds only the built-in entries.
                DefaultValueLoad();
                VETraceHelper.WriteException(exc);
            }
            // The time is recorded even after a failed load, so an unreadable file is not read
            // again until it is rewritten.
            _lastModify = LastModification();
        }

        static FileInfo _fileContainer = null;

        private static DateTime LastModification()
        {
            //Set LastModified timestamp 
            _fileContainer.Refresh();

            return _fileContainer.LastWriteTime;
        }

        public static List<Version> AllVersions
        {
            get
            {
                // Builds a new list of Version values from the static list without the reload
                // check that PBVersions performs.
                return _PBVersions.ConvertAll<Version>(X => X.Version);
            }
        }

        public static void SetVersion(Version version, string path)
        {

            // The match is exact on every component, so 12.6 does not match 12.6.0.
            var item = _PBVersions.FirstOrDefault(X => X.Version == version);

            if (item == null)
                throw new InvalidOperationException("Invalid Powerbuilder version");

            // SetExePath throws when the file does not exist, before anything is saved.
            item.SetExePath(path);

            // The whole list, built-in entries included, is written to the file. The newer write
            // time makes the next PBVersions read reload the list, since _lastModify is not
            // updated here.
            VECommonSerializeHelper.ProtobufSerialize(PBIDEConfigProtoFilePath, _PBVersions.ToArray());
            VEFileSystemHelper.SetFileSecurity(PBIDEConfigProtoFilePath);
        }

        public List<PBVersionInfo> PBVersions
        {
            get
            {
                //Compare lastModified file's writetime in memory and stamp file's modify time
                if ((_PBVersions == null) || (_lastModify < LastModification()))
                    Load();

                // Callers get the shared list itself, not a copy, so changes they make are seen by
                // every user of the class.
                return _PBVersions;
            }
        }
    }
}

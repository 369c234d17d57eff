/*
 * Carries the feature rights of a licence key in two serialized forms: protobuf, through the
 * numbered ProtoMember properties, and ISerializable, through named fields written by
 * GetObjectData and read by the special constructor. One constructor copies the rights from an
 * ILicence, and the default one gives "Undefined" identifiers, version 1.0 and every flag false.
 * The version is kept as text in VersionStr, and Version parses it on each read, so only the text
 * travels through protobuf. The ISerializable constructor reads its first seven names strictly and
 * every other name tolerantly, supplying defaults when a name is absent or unreadable.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.Serialization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Licence;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.ADO
{
    [Serializable]
    [ProtoContract]
    public class VEKeyData : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Also used by License as the fallback when Keydata cannot be deserialized.
        /// </summary>
        public VEKeyData()
        {
            RequestID = "Undefined";
            SerialNumber = "Undefined";
            VersionStr = new Version(1, 0).ToString();
        }

        /// <summary>
        /// If licence.Version is null, VersionStr stays null and Version later returns null.
        /// </summary>
        public VEKeyData(string requestID, ILicence licence)
        {
            SerialNumber = licence.Key;
            RequestID = requestID;
            AllowAnalyzePBCode = licence.AllowAnalyzePBCode;
            AllowAnalyzePLSQLCode = licence.AllowAnalyzePLSQLCode;
            AllowAnalyzeTSQLCode = licence.AllowAnalyzeTSQLCode;
            AllowAnalyzeDotnetCode = licence.AllowAnalyzeDotnetCode;
            AllowGenerateDocumentation = licence.AllowGenerateDocumentation;
            AllowVirtualMachine = licence.AllowVirtualMachine;
            NumberOfDevelopers = licence.NumberOfDevelopers;
            AllowPerformance = licence.AllowPerformance;
            AllowCompareCode = licence.AllowCompareCode;
            AllowUnlimitedMacroResult = licence.AllowUnlimitedMacroResult;
            AllowUnlimitedSourceCode = licence.AllowUnlimitedSourceCode;
            AllowCodeInspection = licence.AllowCodeInspection;
            AllowCodeAnalysisHistory = licence.AllowCodeAnalysisHistory;
            AllowScheduler = licence.AllowScheduler;
            AllowCICD = licence.AllowCICD;
            // The source property is AllowOSServer, copied into AllowWindowsServer.
            AllowWindowsServer = licence.AllowOSServer;
            AllowSourceControl = licence.AllowSourceControl;
            AllowCollaborative = licence.AllowCollaborative;
            AllowWebConsole = licence.AllowWebConsole;
            AllowLineOfCode = licence.AllowLineOfCode;
            if (licence.Version != null)
            {
                VersionStr = licence.Version.ToString();
            }
        }

        /// <summary>
        /// IsRequired = true makes protobuf-net write these values even when they are false or
        /// zero, so a false flag is present in the stream rather than omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public bool AllowCodeInspection { get; private set; }
        [ProtoMember(2, IsRequired = true)]
        public bool AllowPerformance { get; private set; }
        [ProtoMember(3, IsRequired = true)]
        public bool AllowCompareCode { get; private set; }
        [ProtoMember(4, IsRequired = true)]
        public bool AllowUnlimitedMacroResult { get; private set; }
        [ProtoMember(5, IsRequired = true)]
        public bool AllowUnlimitedSourceCode { get; private set; }
        [ProtoMember(6, IsRequired = true)]
        public bool AllowAnalyzePBCode { get; private set; }
        [ProtoMember(7, IsRequired = true)]
        public bool AllowAnalyzePLSQLCode { get; private set; }
        [ProtoMember(8, IsRequired = true)]
        public bool AllowAnalyzeTSQLCode { get; private set; }
        [ProtoMember(9, IsRequired = true)]
        public bool AllowAnalyzeDotnetCode { get; private set; }
        [ProtoMember(10, IsRequired = true)]
        public bool AllowGenerateDocumentation { get; private set; }
        [ProtoMember(11, IsRequired = true)]
        public bool AllowVirtualMachine { get; private set; }
        [ProtoMember(12, IsRequired = true)]
        public bool AllowWindowsServer { get; private set; }
        [ProtoMember(13, IsRequired = true)]
        public bool AllowCodeAnalysisHistory { get; private set; }
        [ProtoMember(14, IsRequired = true)]
        public bool AllowScheduler { get; private set; }
        [ProtoMember(15, IsRequired = true)]
        public bool AllowCICD { get; private set; }
        [ProtoMember(16, IsRequired = true)]
        public bool AllowSourceControl { get; private set; }
        [ProtoMember(17, IsRequired = true)]
        public bool AllowCollaborative { get; private set; }
        [ProtoMember(18, IsRequired = true)]
        public bool AllowWebConsole { get; private set; }
        [ProtoMember(19, IsRequired = true)]
        public long AllowLineOfCode { get; private set; }
        /// <summary>
        /// These members are not marked required, so null strings and a zero developer count are
        /// left out of the protobuf stream.
        /// </summary>
        [ProtoMember(20)]
        public string RequestID { get; private set; }
        [ProtoMember(21)]
        public string SerialNumber { get; private set; }
        [ProtoMember(22)]
        public int NumberOfDevelopers { get; private set; }
        [ProtoMember(23)]
        public string VersionStr { get; private set; }

        [ProtoIgnore]
        public Version Version
        {
            get
            {
                // TryParse leaves result null when VersionStr is null or malformed, so "2.3.1"
                // gives 2.3.1 while "abc" gives null.
                Version.TryParse(VersionStr, out var result);
                return result;
            }
        }

        /// <summary>
        /// The first seven reads have no try/catch, so a stream missing any of those names makes
        /// the whole deserialization throw.
        /// </summary>
        public VEKeyData(SerializationInfo info, StreamingContext context)
        {
            AllowAnalyzePBCode = info.GetBoolean("AllowAnalyzePBCode");
            AllowAnalyzePLSQLCode = info.GetBoolean("AllowAnalyzePLSQLCode");
            AllowAnalyzeTSQLCode = info.GetBoolean("AllowAnalyzeTSQLCode");
            AllowGenerateDocumentation = info.GetBoolean("AllowGenerateDocumentation");
            AllowVirtualMachine = info.GetBoolean("AllowVirtualMachine");
            RequestID = info.GetString("RequestID");
            SerialNumber = info.GetString("SerialNumber");

            // If the name is absent or unreadable, NumberOfDevelopers keeps its default of 0.
            try
            {
                NumberOfDevelopers = info.GetInt32("NumberOfDevelopers");
            }
// ReSharper disable EmptyGeneralCatchClause
            catch
// ReSharper restore EmptyGeneralCatchClause
            {
            }

            

            try
            {
                // GetBoolean throws when the name is absent, and the catch turns that into false;
                // the blocks that follow repeat this pattern.
                AllowAnalyzeDotnetCode = info.GetBoolean("AllowAnalyzeDotnetCode");
            }
            catch
            {
                AllowAnalyzeDotnetCode = false;
            }

            try
            {
                // Version is stored as a System.Version object and converted back to text here.
                var v = (Version)info.GetValue("Version", typeof(Version));
                if (v != null)
                {
                    VersionStr = v.ToString();
                }
                // Throws when no version was stored or the text does not parse, so the catch below
                // applies; e.g. a stream whose Version entry is null ends with VersionStr "1.0".
                if (Version == null) throw new Exception("The version of the can not be null.");
            }
            catch
            {
                VersionStr = new Version(1, 0).ToString();
            }


            try
            {
                AllowPerformance = info.GetBoolean("AllowPerformance");
            }
            catch
            {
                AllowPerformance = false;
            }

            try
            {
                AllowCompareCode = info.GetBoolean("AllowCompareCode");
            }
            catch
            {
                AllowCompareCode = false;
            }

            try
            {
                AllowUnlimitedMacroResult = info.GetBoolean("AllowUnlimitedMacroResult");
            }
            catch
            {
                AllowUnlimitedMacroResult = false;
            }

            try
            {
                AllowUnlimitedSourceCode = info.GetBoolean("AllowUnlimitedSourceCode");
            }
            catch
            {
                AllowUnlimitedSourceCode = false;
            }

            try
            {
                 AllowCodeInspection = info.GetBoolean("AllowCodeInspection");
            }
            catch
            {
                AllowCodeInspection = false;
            }
            try
            {
                // Presence is checked first, so an absent name means no assignment and the flag
                // keeps its default of false; the catch only covers a value that cannot be read as
                // a bool.
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowCodeAnalysisHistory"))
                    AllowCodeAnalysisHistory = info.GetBoolean("AllowCodeAnalysisHistory");
            }
            catch
            {
                AllowCodeAnalysisHistory = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowWindowsServer"))
                    AllowWindowsServer = info.GetBoolean("AllowWindowsServer");
            }
            catch
            {
                AllowWindowsServer = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowScheduler"))
                    AllowScheduler = info.GetBoolean("AllowScheduler");
            }
            catch
            {
                AllowScheduler = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowSourceControl"))
                    AllowSourceControl = info.GetBoolean("AllowSourceControl");
            }
            catch
            {
                AllowSourceControl = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowCICD"))
                    AllowCICD = info.GetBoolean("AllowCICD");
            }
            catch
            {
                AllowCICD = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowCollaborative"))
                    AllowCollaborative = info.GetBoolean("AllowCollaborative");
            }
            catch
            {
                AllowCollaborative = false;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowWebConsole"))
                    AllowWebConsole = info.GetBoolean("AllowWebConsole");

            }
            catch
            {
                AllowWebConsole = false;
            }

            try
            {
                // An absent name leaves AllowLineOfCode at 0, whereas a read that throws sets
                // Int64.MaxValue in the catch, so the two cases give opposite limits.
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "AllowLineOfCode"))
                    AllowLineOfCode = info.GetInt64("AllowLineOfCode");

            }
            catch
            {
                AllowLineOfCode = Int64.MaxValue;
            }
        }

        /// <summary>
        /// Writes every name the special constructor reads, so a round trip restores all fields.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("AllowAnalyzePBCode", AllowAnalyzePBCode);
            info.AddValue("AllowAnalyzePLSQLCode", AllowAnalyzePLSQLCode);
            info.AddValue("AllowAnalyzeTSQLCode", AllowAnalyzeTSQLCode);
            info.AddValue("AllowGenerateDocumentation", AllowGenerateDocumentation);
            info.AddValue("AllowVirtualMachine", AllowVirtualMachine);
            info.AddValue("RequestID", RequestID);
            info.AddValue("SerialNumber", SerialNumber);
            info.AddValue("NumberOfDevelopers", NumberOfDevelopers);
            info.AddValue("AllowAnalyzeDotnetCode", AllowAnalyzeDotnetCode);
            info.AddValue("AllowPerformance", AllowPerformance);
            info.AddValue("AllowCompareCode", AllowCompareCode);
            info.AddValue("AllowUnlimitedMacroResult", AllowUnlimitedMacroResult);
            info.AddValue("AllowUnlimitedSourceCode", AllowUnlimitedSourceCode);
            info.AddValue("AllowCodeInspection", AllowCodeInspection);
            info.AddValue("AllowCodeAnalysisHistory", AllowCodeAnalysisHistory);
            info.AddValue("AllowWindowsServer", AllowWindowsServer);
            info.AddValue("AllowScheduler", AllowScheduler);
            info.AddValue("AllowCICD", AllowCICD);
            info.AddValue("AllowSourceControl", AllowSourceControl);
            info.AddValue("AllowCollaborative", AllowCollaborative);
            info.AddValue("AllowWebConsole", AllowWebConsole);
            info.AddValue("AllowLineOfCode", AllowLineOfCode);
            // Writes the parsed Version object, which is null when VersionStr does not parse;
            // reading such a stream back sets the version to 1.0.
            info.AddValue("Version", Version);
        }

    }
}

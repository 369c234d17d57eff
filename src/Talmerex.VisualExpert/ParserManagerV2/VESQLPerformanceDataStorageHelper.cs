/*
 * Stores one VESQLFileStatements object per source extract as a protobuf file and reads it back.
 * Both directions build the same path from the setup and the id.
 */
using System.IO;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

using ProtoBuf;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESQLPerformanceDataStorageHelper
    {
        /// <summary>
        /// The path joins the analysis data directory, the SQL subdirectory and the id, so
        /// different ids never share a file.
        /// </summary>
        public static string GetSQLFileName(AnalyzeSetup setup, int sourceCodeExtractedId)
        {
            return Path.Combine(setup.CommonInfo.AnalysisDataDirectory, setup.CommonInfo.AnalysisDataSQLDirectory, sourceCodeExtractedId.ToString());
        }
        public static void WriteSQL(AnalyzeSetup setup, int sourceCodeExtractedId, VESQLFileStatements data)
        {
            string file = GetSQLFileName(setup, sourceCodeExtractedId);
            VECommonSerializeHelper.ProtobufSerialize(file, data);
        }
        public static VESQLFileStatements ReadSQL(AnalyzeSetup setup, int sourceCodeExtractedId)
        {
            string file = GetSQLFileName(setup, sourceCodeExtractedId);
            return VECommonSerializeHelper.ProtobufDeserialize<VESQLFileStatements>(file);
        }
    }
}

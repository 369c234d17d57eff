/*
 * Extracts every source entry of a .pbl library into a subfolder named after the library, one file
 * per entry. Each entry's kind picks the file extension, and entries of Unknown kind or with paths
 * outside that subfolder are skipped. GetPbsrInterface supplies the reader, and ExtractFile drives
 * the whole loop.
 */
using Talmerex.VisualExpert.Common.PowerBuilder;
using System;
using System.IO;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader
{
    class PBLibReader
    {
        /// <summary>
        /// The extension is lowercased first, so ".PBL" also matches. Only an existing .pbl file
        /// yields a CPbsr; a missing file, a .vepbl or a .pbd file yields null.
        /// </summary>
        public IPbsr GetPbsrInterface(string fileName, bool isPrecompiled)
        {
            if (File.Exists(fileName))
            {
                string extension = Path.GetExtension(fileName).ToLower();
                if (extension.Equals(".vepbl"))
                    return null;
                if (extension.Equals(".pbl"))
                    return new CPbsr(isPrecompiled);
                else if (extension.Equals(".pbd"))
                    return null;
            }
            return null;
        }

        public bool ExtractFile(string fileName, string outputFolder)
        {
            IPbsr iPbsr;
            
            // SetFile is called on the result directly, so fileName must be an existing .pbl file.
            iPbsr = this.GetPbsrInterface(fileName, false);                
            iPbsr.SetFile(fileName);

            string baseName = Path.GetFileNameWithoutExtension(fileName);
            // For example, "C:\libs\app.pbl" with outputFolder "C:\out" extracts into
            // "C:\out\app".
            string outPath = Path.Combine(outputFolder, baseName);

            if(!Directory.Exists(outPath))
                Directory.CreateDirectory(outPath);

            long totalEntry = iPbsr.TotalEntry();
            bool allWritten = true;
            for (int i = 0; i < totalEntry; i++)
            {

                IPbsrEntry entry = iPbsr.GetEntry(i);
                PBTypeReader PBType = entry.GetPbType();
                if (PBType == PBTypeReader.Unknown)
                    continue;
                string extension = GetExtension(PBType);

                string name = entry.GetName() + extension;
                string filePath = Path.Combine(outPath, name);
                // Entry names that resolve outside outPath, such as ones containing "..\", are
                // skipped silently and do not affect the result.
                if (!IsWithinFolder(outPath, filePath))
                    continue;
                // A failed write does not stop the loop; the method returns false if any write
                // failed.
                if (!FileWriter.WriteToFile(filePath,iPbsr.GetSource(entry, PBType)))
                    allWritten = false;
            }
            return allWritten;
        }

        /// <summary>
        /// A trailing separator is added so that "C:\out\app" does not match "C:\out\app2\x". The
        /// comparison ignores case.
        /// </summary>
        private static bool IsWithinFolder(string folder, string path)
        {
            string baseFull = Path.GetFullPath(folder);
            if (!Path.EndsInDirectorySeparator(baseFull))
                baseFull += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Maps each kind back to its source extension, which PBParserRunner later uses to pick a
        /// grammar. Non-source kinds and unlisted values get ".bak".
        /// </summary>
        private string GetExtension(PBTypeReader pBTypeReader)
        {
            switch (pBTypeReader)
            {
                case PBTypeReader.Apl:
                    return ".sra";
                case PBTypeReader.Avm:
                    return ".bak";
                case PBTypeReader.Binary:
                    return ".bak";
                case PBTypeReader.Dwo:
                    return ".srd";
                case PBTypeReader.Fun:
                    return ".srf";
                case PBTypeReader.Men:
                    return ".srm";
                case PBTypeReader.Pra:
                    return ".srq";
                case PBTypeReader.Str:
                    return ".srs";
                case PBTypeReader.Udo:
                    return ".sru";
                case PBTypeReader.Unknown:
                    return ".bak";
                case PBTypeReader.Win:
                    return ".srw";
                case PBTypeReader.Xpg:
                    return ".srp";
                case PBTypeReader.Prj:
                    return ".srj";
                case PBTypeReader.Xtrans:
                    return ".bak";
                    
                default:
                    break;
            }
            return ".bak";

        }

    }
}

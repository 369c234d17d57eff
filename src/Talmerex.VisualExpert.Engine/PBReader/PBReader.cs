/*
 * Turns a PowerBuilder source into a list of VESourceCodeExtracted records, one per object, each
 * holding the object's text plus metadata such as component name, type, modification date, size
 * and library path. GetAllSourceCodeExtracted picks the route: an object-name filter is read as a
 * comma-separated list of files, a folder holding extracted code is scanned recursively, a single
 * exported component file is read directly, and anything else is opened as a library through
 * PblReader. The file-based routes share CreateSourceCode, which builds a per-file VESourceCode
 * carrying path, parent id and code page, and GetSourceCode, which reads and post-processes one
 * file. The static extension checks decide which files take part.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor;

namespace PBReader
{
    /// <summary>
    /// CLASS: PBReader
    /// 
    /// This class is used in reading PowerBuilder application ".pbl" object library.
    /// 
    /// </summary>
    public class PBReader
    {
        public PBReader()
        {
            // Exceptions starts as an empty list, so callers can add to it without a null check.
            this.Exceptions = new List<System.Exception>();
        }

        /// <summary>
        /// Gets or sets the exceptions list.
        /// </summary>
        /// <value>The exceptions.</value>
        public List<System.Exception> Exceptions { get; set; }

        /// <summary>
        /// Testes if the extension is a powerbuilder source code
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool IsPowerBuilderSourceCode(string extension)
        {
            // Matches the library extension .PBL and the exported object extensions, ignoring
            // case; the argument must include the leading dot and must not be null.
            switch (extension.ToUpperInvariant())
            {
                case ".PBL":
                case ".SRW":
                case ".SRD":
                case ".SRM":
                case ".SRS":
                case ".SRU":
                case ".SRF":
                case ".SRA":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Testes if the extension is a powerbuilder component
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool IsPowerBuilderComponent(string extension)
        {
            // Unlike IsPowerBuilderSourceCode this leaves out .PBL and adds .VEPBPERF, so it
            // accepts single component files but not libraries.
            switch (extension.ToUpperInvariant())
            {
                case ".SRW":
                case ".SRD":
                case ".SRM":
                case ".SRS":
                case ".SRU":
                case ".SRF":
                case ".SRA":
                case ".VEPBPERF":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Testes if the extension is a powerbuilder file or component
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsPowerBuilderFileOrComponent(string fileName)
        {
            // Any exception while taking or upper-casing the extension, such as for a null name,
            // is caught and the method returns false.
            try
            {
                string extension = Path.GetExtension(fileName);

                switch (extension.ToUpperInvariant())
                {
                    case ".SRW":
                    case ".SRD":
                    case ".SRM":
                    case ".SRS":
                    case ".SRU":
                    case ".SRF":
                    case ".SRA":
                    case ".PBL":
                    case ".VEPBPERF":
                        return true;
                    default:
                        break;
                }
            }
            catch {}

            return false;
        }

        public readonly static string PB_VERSION_SUPPORTED = "12.6";

        public List<VESourceCodeExtracted> GetAllSourceCodeExtracted(VESourceCode SourceCode, IVEProgressInformationReporterAddInfo reporter)
        {
            string fullPath = SourceCode.GetMetadata<string>(VEAttributeType.PhysicalFullPath);

            string powerBuilderObjectNameFilter = SourceCode.GetMetadata<string>(VEAttributeType.Exp_PowerBuilderObjectsNameFilter);
            if (!string.IsNullOrEmpty(powerBuilderObjectNameFilter))
            {
                // The filter is checked before the path, so a source with a filter never needs a
                // PhysicalFullPath.
                return GetPBGSourceCode(SourceCode, powerBuilderObjectNameFilter);
            }

            if (string.IsNullOrEmpty(fullPath))
                throw new InvalidOperationException(string.Format("The FullPath attribute doesn't exist ! (Source Description=>{0})",SourceCode.Description));

            if (!File.Exists(fullPath))
            {
                // A path that is neither a file nor a folder throws FileNotFoundException; a
                // folder is only scanned when the source type is PBLExtractedCode.
                if (!Directory.Exists(fullPath))
                {
                    throw new FileNotFoundException("Don't found the pbl or PB Component", fullPath);
                }
                else
                {
                    //Dans le cas d'extracted code sans container, ça peut se passer
                    if(SourceCodeType.PBLExtractedCode == SourceCode.Type)
                    {
                        return GetPBComponentSourceCode(SourceCode, fullPath);
                    }
                }
            }

            List<VESourceCodeExtracted> list = new List<VESourceCodeExtracted>();
            string extension = Path.GetExtension(fullPath);
            // A single exported component file is read as plain text rather than as a library.
            if (PBReader.IsPowerBuilderComponent(extension.ToUpperInvariant()))
            {
                return GetSourceCode(SourceCode, extension);
            }

            bool SourceCode_DataEncodingUsesBOM = false;
            if (SourceCode.Metadata.ContainsKey(VEAttributeType.Encoding))
            {
                // Code page 932 is the only stored value that sets the BOM flag passed to
                // PblReader; any other code page leaves it false.
                if ((int)SourceCode.Metadata[VEAttributeType.Encoding] == 932)
                {
                    SourceCode_DataEncodingUsesBOM = true;
                }
            }

            // The reader is disposed when this block ends, so every entry's content has to be read
            // inside it.
            using (PblReader r = new PblReader(fullPath, SourceCode_DataEncodingUsesBOM, reporter))
            {


                Dictionary<string, PblEntry> uniqueEntries = new Dictionary<string, PblEntry>();


                foreach (PblEntry entry in r.Entries)
                {
                    // Entries are keyed by object name plus type, so an object stored more than
                    // once keeps only its newest copy; e.g. two w_main entries of the same type
                    // with timestamps T1 < T2 leave the T2 one, and on equal timestamps the first
                    // seen is kept.
                    string s = entry.ObjectName + entry.Type.ToString();

                    if (!uniqueEntries.ContainsKey(s))
                    {
                        uniqueEntries.Add(s, entry);
                    }
                    else
                    {
                        PblEntry e = uniqueEntries[s];
                        if (e.Timestamp < entry.Timestamp)
                        {
                            uniqueEntries[s] = entry;
                        }
                    }
                }

                var uniqueEntryes = uniqueEntries.Values.ToList();
                foreach (PblEntry entry in uniqueEntryes)
                {
                    // Size and PB_ComponentSize both take ObjectSize, and PB_Type and
                    // PBIdentifiedType both take the entry's Type.
                    Dictionary<VEAttributeType, object> metaData = new Dictionary<VEAttributeType, object>();
                    metaData.Add(VEAttributeType.PB_ComponentName, entry.Name);
                    metaData.Add(VEAttributeType.PB_Type, entry.Type);
                    metaData.Add(VEAttributeType.PBIdentifiedType, entry.Type);
                    metaData.Add(VEAttributeType.ModificationDate, entry.Timestamp);
                    metaData.Add(VEAttributeType.Size, entry.ObjectSize);
                    metaData.Add(VEAttributeType.Version, entry.PblVersion);
                    metaData.Add(VEAttributeType.PB_ComponentSize, entry.ObjectSize);
                    metaData.Add(VEAttributeType.PowerBuilderLibraryName, Path.GetFileNameWithoutExtension(fullPath));
                    metaData.Add(VEAttributeType.PhysicalFullPath, fullPath);
                    metaData.Add(VEAttributeType.Description, entry.Comment);

                    string PBVersion = entry.PblVersion;
                    VEParserType parserType = VEParserType.Unknown;

                    // Every entry type, windows included, gets the PowerBuilderScript parser.
                    switch (entry.Type)
                    {
                        case Talmerex.VisualExpert.Common.PowerBuilder.PBTypeReader.e_PbType_WINDOW:
                            parserType = VEParserType.PowerBuilderScript;
                            break;
                        default:
                            parserType = VEParserType.PowerBuilderScript;
                            break;
                    }

                    // The entry content is read as a string and then passed through
                    // ConvertToEncoding with the reader's Encoding; ExtractorID is left empty.
                    VESourceCodeExtracted sourceCodeExtracted = new VESourceCodeExtracted()
                    {
                        ExtractorID = string.Empty,
                        Metadata = metaData,
                        SourceCode = r.ConvertToEncoding(r.GetContentAsString(entry), r.Encoding),
                        SourceCodeId = SourceCode.Id,
                        ParserType = (int)parserType
                    };

                     // Entries whose converted text is null or empty are dropped, so the list can
                     // be shorter than the number of unique entries.
                     if (string.IsNullOrEmpty(sourceCodeExtracted.SourceCode))
                        continue;


                    list.Add(sourceCodeExtracted);
                }

                
                


                return list;
            }
        }

        /// <summary>
        /// Builds at most one record for one component file: an extension with no usable type or a
        /// missing file gives an empty list, while a missing PhysicalFullPath throws.
        /// </summary>
        private List<VESourceCodeExtracted> GetSourceCode(VESourceCode sourceCode, string extension)
        {
            
                List<VESourceCodeExtracted> list = new List<VESourceCodeExtracted>();
                PBTypeReader pbType = PblReader.GetTypeByExtension(extension);

                // Either rejected type value returns before the path is even looked at.
                if ((int)pbType== -101 || pbType == PBTypeReader.e_PbType_UNKNOWN)
                    return list;

                string fullPath = sourceCode.GetMetadata<string>(VEAttributeType.PhysicalFullPath);
                if (string.IsNullOrEmpty(fullPath))
                    throw new InvalidOperationException(string.Format("The FullPath attribute doesn't exist ! (Source Description=>{0})",sourceCode.Description));

                FileInfo fi = new FileInfo(fullPath);

                if (!fi.Exists)
                {
                    return new List<VESourceCodeExtracted>();
                }
                

                Dictionary<VEAttributeType, object> metaData = new Dictionary<VEAttributeType, object>();


                string description = sourceCode.Description;
                string fileName = Path.GetFileNameWithoutExtension(fullPath);

                metaData.Add(VEAttributeType.PB_ComponentName, fileName);
                metaData.Add(VEAttributeType.PB_Type, pbType);
                metaData.Add(VEAttributeType.DeclaredType, pbType);
                metaData.Add(VEAttributeType.PBIdentifiedType, pbType);
                // The modification date is the file's last write time, both size fields are 0, and
                // the library name is the file name without extension, the same value as
                // PB_ComponentName.
                metaData.Add(VEAttributeType.ModificationDate, File.GetLastWriteTime(fullPath));
                metaData.Add(VEAttributeType.Size, 0);
                metaData.Add(VEAttributeType.PB_ComponentSize, 0);
                metaData.Add(VEAttributeType.PowerBuilderLibraryName, Path.GetFileNameWithoutExtension(fullPath));
                metaData.Add(VEAttributeType.PhysicalFullPath, fullPath);


                VEParserType parserType = VEParserType.Unknown;

                switch (pbType)
                {
                    case Talmerex.VisualExpert.Common.PowerBuilder.PBTypeReader.e_PbType_WINDOW:
                        parserType = VEParserType.PowerBuilderScript;
                        break;
                    default:
                        parserType = VEParserType.PowerBuilderScript;
                        break;
                }

                // UTF-8 is used unless the source carries an Encoding code page, which
                // Encoding.GetEncoding resolves; an unknown code page makes GetEncoding throw.
                Encoding encoding = Encoding.UTF8;
                if (sourceCode.Metadata.ContainsKey(VEAttributeType.Encoding))
                {
                    int encodingCodePage = sourceCode.GetMetadata<int>(VEAttributeType.Encoding);
                    encoding = Encoding.GetEncoding(encodingCodePage);
                }

                VESourceCodeExtracted sourceCodeExtracted = new VESourceCodeExtracted()
                {
                    ExtractorID = string.Empty,
                    Metadata = metaData,
                    SourceCode = File.ReadAllText(fullPath, encoding),
                    SourceCodeId = sourceCode.Id,
                    ParserType = (int)parserType
                };

                // The stored SourceCode is the replacer's output on the whole text, not the file
                // contents as read.
                sourceCodeExtracted.SourceCode = PowerBuilderFileContentReplacer.Replace(sourceCodeExtracted.SourceCode);

                
                list.Add(sourceCodeExtracted);

                return list;
            
        }

        private List<VESourceCodeExtracted> GetPBGSourceCode(VESourceCode sourceCode, string componentsList)
        {
            // Treats the filter as file paths: e.g. "a.srw, b.pbl ,,c.sru" gives a.srw, b.pbl and
            // c.sru after dropping empty pieces and trimming, and only a.srw and c.sru are read
            // below because .pbl is not a component extension.
            string[] components = componentsList.Split(new char[] { ','}, StringSplitOptions.RemoveEmptyEntries);
            List<string> paths = new List<string>();
            foreach(string c in components)
            {
                paths.Add(c.Trim());
            }

            List<VESourceCodeExtracted> sourceCodeExtracteds = new List<VESourceCodeExtracted>();
            // encoding stays null when the source has no Encoding entry, so CreateSourceCode works
            // one out for each file.
            Encoding encoding = null;
            if (sourceCode.Metadata.ContainsKey(VEAttributeType.Encoding))
            {
                int encodingCodePage = sourceCode.GetMetadata<int>(VEAttributeType.Encoding);
                encoding = Encoding.GetEncoding(encodingCodePage);
            }

            foreach (string path in paths)
            {
                    
                string extension = Path.GetExtension(path);
                if (PBReader.IsPowerBuilderComponent(extension.ToUpperInvariant()))
                {
                    // Each path gets its own VESourceCode with the parent's Id, so every extracted
                    // record points back to the original source.
                    VESourceCode localSourceCode = CreateSourceCode(path, sourceCode.Id, encoding);
                    List<VESourceCodeExtracted> list = GetSourceCode(localSourceCode, extension);
                    sourceCodeExtracteds.AddRange(list);
                }
            }
            return sourceCodeExtracteds;
        }

        /// <summary>
        /// Scans folderPath and all its subfolders, reading each file whose extension is a
        /// component extension and skipping the rest; results are appended in enumeration order.
        /// </summary>
        private List<VESourceCodeExtracted> GetPBComponentSourceCode(VESourceCode sourceCode, string folderPath)
        {
            List<VESourceCodeExtracted> sourceCodeExtracteds = new List<VESourceCodeExtracted>();
            Encoding encoding = null;
            if (sourceCode.Metadata.ContainsKey(VEAttributeType.Encoding))
            {
                int encodingCodePage = sourceCode.GetMetadata<int>(VEAttributeType.Encoding);
                encoding = Encoding.GetEncoding(encodingCodePage);
            }

            DirectoryInfo directory = new DirectoryInfo(folderPath);
            IEnumerable<string> files = directory.EnumerateFiles("*", SearchOption.AllDirectories).Select(x => x.FullName);

            foreach (string file in files)
            {
                string extension = Path.GetExtension(file);
                if (PBReader.IsPowerBuilderComponent(extension.ToUpperInvariant()))
                {
                    VESourceCode localSourceCode = CreateSourceCode(file, sourceCode.Id, encoding);
                    List<VESourceCodeExtracted> list = GetSourceCode(localSourceCode, extension);
                    sourceCodeExtracteds.AddRange(list);
                }
            }

                    return sourceCodeExtracteds;
        
        }

        private VESourceCode CreateSourceCode(string fileName, int sourceCodeId, Encoding encoding)
        {
            VESourceCode VEsource = new VESourceCode(fileName);

            VEsource.SetMetadata(VEAttributeType.PhysicalFullPath, fileName);
            // PowerBuilderLibraryName here is the full file name, while GetSourceCode writes its
            // own library name into the extracted metadata.
            VEsource.SetMetadata(VEAttributeType.PowerBuilderLibraryName, fileName);
            VEsource.Description = string.Format("From file system path:{0}", fileName);
            VEsource.Id = sourceCodeId;

            Encoding fileEncoding = encoding;
            // With no encoding given, a StreamReader is opened on the file only to take its
            // CurrentEncoding; any failure opening it falls back to UTF-8.
            if (fileEncoding == null)
            {
                try
                {
                    using (StreamReader r = new StreamReader(fileName))
                    {
                        fileEncoding = r.CurrentEncoding;
                    }
                }
                catch 
                {
                    fileEncoding = Encoding.UTF8;
                }
            }

            // By this point fileEncoding is set on every path, so the code page is stored and
            // GetSourceCode reads the file with that encoding.
            if(fileEncoding != null)
                VEsource.SetMetadata(VEAttributeType.Encoding, fileEncoding.CodePage);

            return VEsource;
        }
    }
}
